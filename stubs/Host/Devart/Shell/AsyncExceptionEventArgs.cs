// Stand-in for the host IDE framework (Devart.Shell): the failure of an asynchronous operation.
using System;

namespace Devart.Shell
{
    public class AsyncExceptionEventArgs : EventArgs
    {
        public AsyncExceptionEventArgs(IAsyncOperation asyncOperation, Exception exception)
        {
            AsyncOperation = asyncOperation;
            Exception = exception;
        }

        public IAsyncOperation AsyncOperation { get; }

        public Exception Exception { get; }
    }
}
