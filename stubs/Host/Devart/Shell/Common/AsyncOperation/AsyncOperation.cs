// Stand-in for the host IDE framework (Devart.Shell.Common.AsyncOperation): an operation run on the caller's thread
// or a worker thread, which can be cancelled; Error holds what it threw.
using System;
using System.Threading.Tasks;

namespace Devart.Shell.Common.AsyncOperation
{
    public abstract class AsyncOperation : IAsyncOperation, IDisposable
    {
        private volatile bool cancelRequested;
        private volatile bool isDone = true;
        private Task task;
        protected string name;

        /// <summary>Set by the running work; shown by the host while the operation runs.</summary>
        public string StatusText { get; set; }

        /// <summary>True when the last run ended without an error and without a cancel.</summary>
        public bool HasCompleted { get; private set; }

        /// <summary>Raised after every run, whatever its outcome.</summary>
        public event EventHandler<AsyncOperationEventArgs> Done;

        /// <summary>Raised before Done when the run threw.</summary>
        public event EventHandler<AsyncExceptionEventArgs> Failed;

        public bool CancelRequested => cancelRequested;

        public bool IsDone => isDone;

        public Exception Error { get; private set; }

        public event EventHandler Completed;

        /// <summary>Runs the operation: here when <paramref name="synchronous"/>, else on a worker thread.</summary>
        public void Start(bool synchronous)
        {
            cancelRequested = false;
            isDone = false;
            HasCompleted = false;
            Error = null;
            if (synchronous)
                Run();
            else
                task = Task.Run((Action)Run);
        }

        /// <summary>Waits for an operation started on a worker thread.</summary>
        public void Wait()
        {
            task?.Wait();
        }

        private void Run()
        {
            try
            {
                DoWork();
                HasCompleted = !cancelRequested;
            }
            catch (Exception e)
            {
                Error = e;
            }
            finally
            {
                isDone = true;
                if (Error != null)
                    Failed?.Invoke(this, new AsyncExceptionEventArgs(this, Error));
                Done?.Invoke(this, new AsyncOperationEventArgs(this));
                Completed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Cancel()
        {
            cancelRequested = true;
            if (!isDone)
                DoCancel();
        }

        protected abstract void DoWork();

        /// <summary>Stops the running work; the base only marks the operation as cancelled.</summary>
        protected virtual void DoCancel()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
