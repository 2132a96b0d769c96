// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus
    }
}
