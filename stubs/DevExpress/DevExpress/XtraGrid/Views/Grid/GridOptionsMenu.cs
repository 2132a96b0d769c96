// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsMenu: which context menus the grid offers.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;

        public bool ShowGroupSortSummaryItems { get; set; } = true;

        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;

        public bool ShowAutoFilterRowItem { get; set; } = true;
    }
}
