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
        /// <summary>Null or DBNull.</summary>
        public static bool IsNull(object value) => value == null || value is DBNull;

        /// <summary>Writes the text for an E'...' literal: ' and \ doubled.</summary>
        public static void EscapeString(string value, System.IO.TextWriter writer)
        {
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\'' || c == '\\')
                    writer.Write(c);
                writer.Write(c);
            }
        }

        public static bool DiagnosticAllowed()
        {
            return Debugger.IsAttached;
        }

        /// <summary>Shows the help topic of an F1 keyword; the stand-in host has no help files, so nothing is shown (false).</summary>
        public static bool ShowHelpFromF1Keyword(string keyword)
        {
            return ServiceManager.Help.ShowHelpFromF1Keyword(keyword);
        }
    }
}
