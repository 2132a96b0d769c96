// Stand-in for the host IDE framework (Devart.Shell): the Output window's text; the main window shows it in its Output
// tool window (Written), and it is kept for the panes as written.
using System;
using System.Collections.Generic;
using System.Text;

namespace Devart.Shell
{
    public class OutputService : IOutputService
    {
        private readonly Dictionary<string, StringBuilder> panes = new Dictionary<string, StringBuilder>();

        public string ActivePane { get; set; } = "General";

        public event EventHandler<OutputEventArgs> Written;

        public void OutputString(string pane, string text, bool activate) => Write(pane, text, activate, false);

        public void OutputErrorString(string pane, string text, bool activate) => Write(pane, text, activate, true);

        public void OutputErrorString(string pane, string text, IError error) => Write(pane, text, false, true);

        private void Write(string pane, string text, bool activate, bool error)
        {
            pane = pane ?? "General";
            lock (panes)
            {
                if (!panes.TryGetValue(pane, out StringBuilder buffer))
                    panes[pane] = buffer = new StringBuilder();
                buffer.AppendLine(text);
            }
            if (activate)
                ActivePane = pane;
            Written?.Invoke(this, new OutputEventArgs(pane, text, error));
        }

        public string GetText(string pane)
        {
            lock (panes)
                return panes.TryGetValue(pane ?? "General", out StringBuilder buffer) ? buffer.ToString() : string.Empty;
        }
    }
}
