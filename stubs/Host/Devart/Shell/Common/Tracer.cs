// Stand-in for the host IDE framework's trace log (Devart.Shell.Common.Tracer): writes to System.Diagnostics.Trace.
using System;
using System.Diagnostics;
using System.Globalization;

namespace Devart.Shell.Common
{
    public static class Tracer
    {
        public static void WriteLine(string message)
        {
            Trace.WriteLine(message);
        }

        public static void WriteInfoLine(string format, params object[] args)
        {
            Trace.TraceInformation(args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args));
        }

        public static void WriteErrorLine(string message)
        {
            Trace.TraceError(message);
        }

        public static void WriteException(Exception exception)
        {
            Trace.TraceError(exception?.ToString());
        }
    }
}
