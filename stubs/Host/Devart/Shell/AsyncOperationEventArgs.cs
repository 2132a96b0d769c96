// Stand-in for the host IDE framework (Devart.Shell): the end of an asynchronous operation.
using System;

namespace Devart.Shell
{
    public class AsyncOperationEventArgs : EventArgs
    {
        public AsyncOperationEventArgs(Common.AsyncOperation.AsyncOperation asyncOperation)
        {
            AsyncOperation = asyncOperation;
        }

        public Common.AsyncOperation.AsyncOperation AsyncOperation { get; }
    }
}
