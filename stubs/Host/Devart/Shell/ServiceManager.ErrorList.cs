// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the Error List and the host's handling of unexpected exceptions.
using System;
using Devart.Shell.Common;

namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IErrorListService ErrorList
        {
            get
            {
                IErrorListService service = TryGetService<IErrorListService>();
                if (service == null)
                {
                    service = new ErrorListService();
                    RegisterService<IErrorListService>(service);
                }
                return service;
            }
        }

        /// <summary>Traces the exception and shows its message (a cancellation is not shown).</summary>
        public static void HandleException(object sender, Exception exception)
        {
            Tracer.WriteException(exception);
            if (exception is OperationCanceledException)
                return;
            Messages.ShowError(MainWindow, exception);
        }
    }
}
