// Stand-in for the host IDE framework (Devart.Shell.Controls.ApplyFilterEventArgs): the text a filter box asks to filter by.
using System;

namespace Devart.Shell.Controls
{
    public class ApplyFilterEventArgs : EventArgs
    {
        public ApplyFilterEventArgs(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
