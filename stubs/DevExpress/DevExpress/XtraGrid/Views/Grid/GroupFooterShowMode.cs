// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode: when group footers show.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }
}
