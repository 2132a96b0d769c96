// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo: where a group row and its expand button are drawn.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo
    {
        public GridGroupRowInfo(int rowHandle, Rectangle bounds, Rectangle buttonBounds, bool expanded)
        {
            RowHandle = rowHandle;
            Bounds = bounds;
            ButtonBounds = buttonBounds;
            Expanded = expanded;
        }

        public int RowHandle { get; }

        public Rectangle Bounds { get; }

        public Rectangle ButtonBounds { get; }

        public bool Expanded { get; }

        public string GroupText { get; set; }
    }
}
