/*
 * A rounded-rectangle panel shape that can stroke an extra outline pen beneath its border. The
 * base paints the fill without a border. Then, only when a border pen is supplied, the optional
 * outline and then the border are drawn along ShapePath with antialiasing, and the graphics state
 * is restored afterwards.
 */
#region Using Directives

using System.Drawing;
using System.Drawing.Drawing2D;

using Devart.Diagram;

#endregion

namespace RoundRectShapes
{
	internal class OutlinedRoundRectPanelShape : RoundRectPanelShape
    {
        private Pen outlinePen;

        public OutlinedRoundRectPanelShape(ViewService viewService, Controller controller)
            : this(viewService, Response.None, controller)
        {
        }

        public OutlinedRoundRectPanelShape(ViewService viewService, Response response, Controller controller)
            : base(viewService, response, controller)
        {
        }

        public Pen OutlinePen()
        {
            return outlinePen;
        }

        public void SetOutlinePen(Pen pen)
        {
            outlinePen = pen;
        }

        protected override void InternalPaint(GdiCanvas canvas, Brush brush, Pen borderPen)
        {
            // Passing null keeps the base from drawing the border, so the border is stroked here
            // over the fill.
            base.InternalPaint(canvas, brush, null);

            if (borderPen != null)
            {
                var graphicsState = canvas.UsedGraphics.Save();
                try
                {
                    canvas.UsedGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                    canvas.UsedGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    canvas.UsedGraphics.CompositingQuality = CompositingQuality.HighQuality;

                    // The outline is drawn first so the border lands on top of it. With no border
                    // pen, the outline is skipped as well.
                    if (outlinePen != null)
                    {
                        DrawHelper.SafeDrawPath(canvas, outlinePen, ShapePath);
                    }

                    DrawHelper.SafeDrawPath(canvas, borderPen, ShapePath);
                }
                finally
                {
                    // Restoring in finally resets the smoothing, interpolation and compositing
                    // modes even if drawing throws.
                    canvas.UsedGraphics.Restore(graphicsState);
                }
            }
        }
    }
}
