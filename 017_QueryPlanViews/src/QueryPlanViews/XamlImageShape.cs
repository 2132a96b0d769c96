/*
 * Diagram shape that paints a XamlImageDiagram stretched over the shape's rectangle. The image is
 * requested at the rectangle size times the view scale. As a result, the diagram renders again
 * only when that scaled width changes.
 */
using Devart.Diagram;
using Devart.DbForge.Diagramming;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace QueryPlanViews
{
	internal class XamlImageShape : Shape
	{
		private ImageAttributes imageAttributes;

		private XamlImageDiagram imageDiagram;

		public XamlImageShape(ViewService view, Controller controller) : this(view, Response.None, controller)
		{
		}

		public XamlImageShape(ViewService view, Response response, Controller controller) : base(view, response, controller)
		{
			this.imageAttributes = new ImageAttributes();
		}

		public XamlImageDiagram GetImageDiagram()
		{
			return this.imageDiagram;
		}

		public void SetImageDiagram(XamlImageDiagram diagram)
		{
			// Assigning the same instance skips the BeginUpdate and EndUpdate pair.
			if (this.imageDiagram != diagram)
			{
				base.BeginUpdate();
				this.imageDiagram = diagram;
				base.EndUpdate();
			}
		}

		public override void Paint(GdiCanvas canvas)
		{
			if (this.GetImageDiagram() == null)
			{
				return;
			}
			// The graphics state is saved so the pixel offset change stays local to this shape;
			// finally restores it even if drawing throws.
			GraphicsState graphicsState = canvas.UsedGraphics.Save();
			try
			{
				RectangleF rectangleF = this.viewService.ViewUtils.RectangleFromLocationAndSize(this.Location, this.Size);
				canvas.UsedGraphics.PixelOffsetMode = PixelOffsetMode.Half;
				// Example: a 100 by 40 rectangle at scale 1.5 requests a 150 by 60 image, with
				// fractions truncated.
				Image image = this.GetImageDiagram().GetImage((int)(rectangleF.Width * this.viewService.DrawService.Scale), (int)(rectangleF.Height * this.viewService.DrawService.Scale));
				// The three points place the image's top-left, top-right and bottom-left corners
				// on the rectangle, scaling the pixels back to view size.
				DrawHelper.SafeDrawImage(this.viewService, canvas, image, new PointF[] { rectangleF.Location, new PointF(rectangleF.X + rectangleF.Width, rectangleF.Y), new PointF(rectangleF.X, rectangleF.Y + rectangleF.Height) }, new RectangleF(PointF.Empty, image.Size), GraphicsUnit.Pixel, this.imageAttributes);
			}
			finally
			{
				canvas.UsedGraphics.Restore(graphicsState);
			}
		}
	}
}
