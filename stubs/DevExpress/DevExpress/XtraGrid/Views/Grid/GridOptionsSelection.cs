// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridOptionsSelection: how the view shows and takes the selection.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool MultiSelect { get; set; }
    }
}
