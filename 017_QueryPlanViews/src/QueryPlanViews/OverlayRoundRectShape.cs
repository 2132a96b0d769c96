/*
 * Draws a rounded-rectangle panel shape that can stroke an extra overlay pen beneath its normal
 * outline. The overlay pen is stored through the getter and setter and read on each paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Devart.Diagram;

namespace QueryPlanViews
{
	internal class OverlayRoundRectShape : RoundRectPanelShape
	{
		private Pen overlayPen;

		public OverlayRoundRectShape(ViewService service, Controller controller) : this(service, default(Response), controller)
		{
		}

		public OverlayRoundRectShape(ViewService service, Response response, Controller controller) : base(service, response, controller)
		{
		}

		public Pen GetOverlayPen()
		{
			return overlayPen;
		}

		public void SetOverlayPen(Pen pen)
		{
			overlayPen = pen;
		}

		protected override void InternalPaint(GdiCanvas canvas, Brush brush, Pen pen)
		{
			// Passing null keeps the base from drawing its own border, so the outline is drawn
			// only once, below.
			base.InternalPaint(canvas, brush, null);
			// With no outline pen, the overlay is skipped too.
			if (pen != null)
			{
				// Saving the state lets finally undo the quality settings, even if drawing throws.
				GraphicsState state = canvas.UsedGraphics.Save();
				try
				{
					canvas.UsedGraphics.SmoothingMode = SmoothingMode.AntiAlias;
					canvas.UsedGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					canvas.UsedGraphics.CompositingQuality = CompositingQuality.HighQuality;
					if (overlayPen != null)
					{
						DrawHelper.SafeDrawPath(canvas, overlayPen, base.ShapePath);
					}
					DrawHelper.SafeDrawPath(canvas, pen, base.ShapePath);
				}
				finally
				{
					canvas.UsedGraphics.Restore(state);
				}
			}
		}
	}
}
