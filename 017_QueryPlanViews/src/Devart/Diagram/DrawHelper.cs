using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Devart.Diagram
{
	/// <summary>
	/// Drawing calls that skip degenerate input instead of letting GDI+ throw.
	/// </summary>
	public static class DrawHelper
	{
		public static void SafeDrawPath(GdiCanvas canvas, Pen pen, GraphicsPath path)
		{
			if (canvas == null || pen == null || path == null || path.PointCount < 2)
			{
				return;
			}
			try
			{
				canvas.UsedGraphics.DrawPath(pen, path);
			}
			catch (OverflowException)
			{
			}
			catch (ArgumentException)
			{
			}
		}

		public static void SafeDrawImage(ViewService viewService, GdiCanvas canvas, Image image, PointF[] destPoints, RectangleF srcRect, GraphicsUnit srcUnit, ImageAttributes imageAttributes)
		{
			if (image == null || srcRect.Width <= 0 || srcRect.Height <= 0)
			{
				return;
			}
			try
			{
				canvas.UsedGraphics.DrawImage(image, destPoints, srcRect, srcUnit, imageAttributes);
			}
			catch (OverflowException)
			{
			}
			catch (ArgumentException)
			{
			}
		}
	}
}
