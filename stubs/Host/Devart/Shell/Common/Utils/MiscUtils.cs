// Stand-in for the host IDE framework's utilities (Devart.Shell.Common.Utils.MiscUtils): only the members the parts call.
using System;
using System.Diagnostics;

namespace Devart.Shell.Common.Utils
{
    public static class MiscUtils
    {
        /// <summary>Opens a link; the host opens it with the system's handler (a test may put its own opener here).</summary>
        public static Action<string> LinkOpener { get; set; } = link => Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });

        public static void OpenLinkNewWindow(string link)
        {
            if (string.IsNullOrEmpty(link))
                return;
            try
            {
                LinkOpener(link);
            }
            catch (Exception ex)
            {
                Tracer.WriteException(ex);
            }
        }

        /// <summary>Whether failures should surface to a developer rather than only be traced: true under a debugger.</summary>
        public static bool DiagnosticAllowed()
        {
            return Debugger.IsAttached;
        }
    }
}
