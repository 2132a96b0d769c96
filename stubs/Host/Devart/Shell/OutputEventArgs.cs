// Stand-in for the host IDE framework (Devart.Shell): a line written to the Output window.
using System;

namespace Devart.Shell
{
    public class OutputEventArgs : EventArgs
    {
        public OutputEventArgs(string pane, string text, bool error)
        {
            Pane = pane;
            Text = text;
            Error = error;
        }

        public string Pane { get; }

        public string Text { get; }

        public bool Error { get; }
    }
}
