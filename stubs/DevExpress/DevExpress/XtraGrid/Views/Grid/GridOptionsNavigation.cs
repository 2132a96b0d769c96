// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsNavigation: keyboard navigation of the grid.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
    }
}
