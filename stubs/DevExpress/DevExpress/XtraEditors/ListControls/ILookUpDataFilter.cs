// Stand-in for DevExpress DevExpress.XtraEditors.ListControls.ILookUpDataFilter: the rows a lookup popup shows for the
// typed text.
using System;

namespace DevExpress.XtraEditors.ListControls
{
    public interface ILookUpDataFilter
    {
        int RowCount { get; }

        event EventHandler FilteredListChanged;
    }
}
