// Stand-in for DevExpress DevExpress.XtraGrid.Drawing.GridGroupRowPainter: draws the background and expand button of a group row.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridGroupRowPainter
    {
        private readonly GraphicsCache cache;

        public GridGroupRowPainter(GraphicsCache cache)
        {
            this.cache = cache;
        }

        public void DrawGroupRowBackground(object info)
        {
            if (info is GridGroupRowInfo row)
                cache.Graphics.FillRectangle(SystemBrushes.Control, row.Bounds);
        }

        /// <summary>Draws the expand button of the group row.</summary>
        public void DrawObject(GridGroupRowInfo info)
        {
            var bounds = info.ButtonBounds;
            ControlPaint.DrawBorder(cache.Graphics, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            int middle = bounds.Top + bounds.Height / 2;
            cache.Graphics.DrawLine(SystemPens.ControlText, bounds.Left + 2, middle, bounds.Right - 3, middle);
            if (!info.Expanded)
            {
                int center = bounds.Left + bounds.Width / 2;
                cache.Graphics.DrawLine(SystemPens.ControlText, center, bounds.Top + 2, center, bounds.Bottom - 3);
            }
        }
    }
}
