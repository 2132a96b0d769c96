// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsHint: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsHint
    {
        public bool ShowColumnHeaderHints { get; set; }

        public bool ShowCellHints { get; set; }
    }
}
