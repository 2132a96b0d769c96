// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsClipboard: what a copy of rows puts on the clipboard.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;
    }
}
