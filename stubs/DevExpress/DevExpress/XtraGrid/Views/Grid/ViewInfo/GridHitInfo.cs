// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo: what lies under a point of a grid.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle, bool inRowCell)
        {
            RowHandle = rowHandle;
            InRowCell = inRowCell;
        }

        public int RowHandle { get; }

        public bool InRow => RowHandle >= 0;

        public bool InRowCell { get; }
    }
}
