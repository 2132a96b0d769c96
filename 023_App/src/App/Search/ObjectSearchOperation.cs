/*
 * Runs a cancellable search for database objects in the background, one database at a time.
 * StartSearch stores the database names and the find provider, then starts a task that calls the
 * base Start, so those fields must be set before DoWork reads them. For each database where the
 * provider call succeeds, the database name and the two sequences the provider returned go to the
 * callback on the thread behind syncInvoke.
 */
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common.AsyncOperation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace App.Search
{
    internal class ObjectSearchOperation : AsyncUIOperation
    {
        private IEnumerable<string> databases;
        private IDbObjectFindProvider findProvider;
        private DatabaseObjectsCallback callback;
        private ISynchronizeInvoke syncInvoke;

        public ObjectSearchOperation(DatabaseObjectsCallback callback)
        {
            if (this.syncInvoke == null)
            {
                this.syncInvoke = ServiceManager.SyncInvoke;
            }
            this.callback = callback;
        }

        public Task StartSearch(IEnumerable<string> databases, IDbObjectFindProvider findProvider)
        {
            this.databases = databases;
            this.findProvider = findProvider;
            return Task.Factory.StartNew(new Action(this.RunOperation));
        }

        protected override void DoWork()
        {
            foreach (string str in this.databases)
            {
                IEnumerable<string> enumerable2;
                IEnumerable<string> enumerable;
                // Cancellation is checked only between databases, so a provider call that is
                // already running finishes first.
                if (base.CancelRequested)
                {
                    throw new OperationCanceledException();
                }
                if (this.findProvider.GetObjectsForDataSearch(str, this, out enumerable2, out enumerable))
                {
                    this.syncInvoke.Invoke(this.callback, new object[] { str, enumerable2, enumerable });
                }
            }
        }

        private void RunOperation()
        {
            base.Start(true);
        }
    }
}
