// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs: a typed value that is not in the
// editor's list; Handled accepts it.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue)
        {
            DisplayValue = displayValue;
        }

        public object DisplayValue { get; set; }

        public bool Handled { get; set; }
    }
}
