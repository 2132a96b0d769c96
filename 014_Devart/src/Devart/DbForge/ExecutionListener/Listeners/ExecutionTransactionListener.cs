/*
 * After a query, counts the connection's open transactions on a background thread and reminds the
 * user with a notification. AfterExecution returns early if the provider's container has no
 * IExecutionTransactionService, the reminder is off, the run was disconnected or canceled, or it
 * failed without a connection. Otherwise a BackgroundWorker gets the count, and its completion
 * handler shows a notification when the count is above zero.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;

namespace Devart.DbForge.ExecutionListener.Listeners
{
    /// <summary>
    /// ExecutionTransactionListener manage notification events
    /// </summary>
    class ExecutionTransactionListener : BaseExecutionListener
    {
        public ExecutionTransactionListener()
        { }

        public override void AfterExecution(QueryExecutedEventArgs args)
        {
            //there is no registered ExecutionTransactionService in the given container. We should do nothing.
            if (!ServiceManager.GetContainer(args.ConnectionSupport.Provider).IsRegistered<IExecutionTransactionService>())
            {
                return;
            }

            // The || chain stops at the first true condition, so the option is always read before
            // the status is checked.
            if (!ServiceManager.Options.GetOptionGroup("ExecutionNotificationsOptions").GetValue<bool>("EnableTransactionReminder") ||
                args.Status == ExecutionStatus.Disconnected || args.Status == ExecutionStatus.Cancel ||
                (args.Status == ExecutionStatus.Error && args.Connection == null))
            {
                return;
            }


            // Each run gets its own worker, and args travels as the worker argument, so concurrent
            // runs share no state.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += BackgroundWorker_DoWork;
            bw.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;

            bw.RunWorkerAsync(args);
        }


        public override void BeforeExecution(BeforeScriptExecuteEventArgs args)
        {
        }

        /// <summary>
        /// Runs on a thread-pool thread and resolves the service again on that thread.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            QueryExecutedEventArgs executedEventArgs = (QueryExecutedEventArgs)e.Argument;
            IExecutionTransactionService service = ServiceManager.GetContainer(executedEventArgs.ConnectionSupport.Provider).Resolve<IExecutionTransactionService>();
            int transactionCount = service.GetOpenTransactionCount(executedEventArgs.Connection, executedEventArgs.Moniker, executedEventArgs.QueryText);
            // Passes both the count and the original args to the completion handler.
            e.Result = new Tuple<int, QueryExecutedEventArgs>(transactionCount, executedEventArgs);
        }

        /// <summary>
        /// BackgroundWorker raises this through the synchronization context captured at
        /// RunWorkerAsync, so it runs on the UI thread when started from it.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // An exception from DoWork is rethrown here on the completing thread.
                throw e.Error;
            }
            Tuple<int, QueryExecutedEventArgs> tupleResult = (Tuple<int, QueryExecutedEventArgs>)e.Result;
            // A count of zero or less shows nothing.
            if (tupleResult.Item1 > 0)
            {
                StringBuilder transactionText = new StringBuilder();
                // Uses only the file name here, without looking up the open document's name.
                transactionText.AppendFormat(ExecutionWarningsSR.ExecutionNotificationsTextDocument, Path.GetFileName(tupleResult.Item2.FileName));
                transactionText.AppendLine();
                transactionText.AppendFormat(ExecutionWarningsSR.ExecutionNotificationsTextTransaction, tupleResult.Item1);

                ShowNotification(transactionText.ToString(), ExecutionWarningsSR.ExecutionTransactionCaption, 21, tupleResult.Item2);
            }
        }
    }
}
