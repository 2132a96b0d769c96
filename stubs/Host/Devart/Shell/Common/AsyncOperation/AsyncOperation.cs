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

        public bool CancelRequested => cancelRequested;

        public bool IsDone => isDone;

        public Exception Error { get; private set; }

        public event EventHandler Completed;

        /// <summary>Runs the operation: here when <paramref name="synchronous"/>, else on a worker thread.</summary>
        public void Start(bool synchronous)
        {
            cancelRequested = false;
            isDone = false;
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
            }
            catch (Exception e)
            {
                Error = e;
            }
            finally
            {
                isDone = true;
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
