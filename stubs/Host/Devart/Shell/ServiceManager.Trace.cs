// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): exception tracing.
using System;
using Devart.Shell.Common;

namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static void TraceException(object sender, Exception exception)
        {
            Tracer.WriteErrorLine((sender?.GetType().FullName ?? string.Empty) + ": " + exception);
        }
    }
}
