using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Devart.Diagram
{
	/// <summary>
	/// A rounded rectangle filled with the back color and outlined with the border pen.
	/// </summary>
	public class RoundRectPanelShape : Shape
	{
		public RoundRectPanelShape(ViewService viewService, Response response, Controller controller) : base(viewService, response, controller)
		{
		}

		public Color BackColor { get; set; } = Color.White;

		public Pen BorderPen { get; set; }

		public float Radius { get; set; } = 6f;

		/// <summary>The outline of the shape at its current bounds.</summary>
		public GraphicsPath ShapePath { get; private set; }

		private GraphicsPath CreatePath()
		{
			RectangleF bounds = this.Bounds;
			float diameter = Math.Min(this.Radius * 2f, Math.Min(bounds.Width, bounds.Height));
			var path = new GraphicsPath();
			if (diameter <= 0f)
			{
				path.AddRectangle(bounds);
				return path;
			}
			path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180f, 90f);
			path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270f, 90f);
			path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0f, 90f);
			path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90f, 90f);
			path.CloseFigure();
			return path;
		}

		public override void Paint(GdiCanvas canvas)
		{
			this.ShapePath?.Dispose();
			this.ShapePath = this.CreatePath();
			using (var brush = new SolidBrush(this.BackColor))
			{
				this.InternalPaint(canvas, brush, this.BorderPen);
			}
		}

		protected virtual void InternalPaint(GdiCanvas canvas, Brush brush, Pen pen)
		{
			if (brush != null)
			{
				canvas.UsedGraphics.FillPath(brush, this.ShapePath);
			}
			DrawHelper.SafeDrawPath(canvas, pen, this.ShapePath);
		}
	}
}
