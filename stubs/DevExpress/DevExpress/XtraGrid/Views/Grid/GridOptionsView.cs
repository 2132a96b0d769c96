// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsView: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public bool ColumnAutoWidth { get; set; } = true;

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowGroupPanel { get; set; } = true;

        public bool RowAutoHeight { get; set; }
    }
}
