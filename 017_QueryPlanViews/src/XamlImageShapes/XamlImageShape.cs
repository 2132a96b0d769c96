/*
 * A diagram shape that paints a XAML image stretched to its bounds. Assigning a different image is
 * wrapped in BeginUpdate and EndUpdate. Paint asks the image for a bitmap at the shape's size
 * times the draw scale, draws it into the shape rectangle with the shape's ImageAttributes, and
 * then restores the graphics state.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using Devart.Diagram;
using Devart.DbForge.Diagramming;

#endregion

namespace XamlImageShapes
{
    internal class XamlImageShape : Shape
    {
        private ImageAttributes imageAttributes;
        private XamlImageDiagram xamlImage;

        public XamlImageShape(ViewService viewService, Controller controller)
            : this(viewService, Response.None, controller)
        {
        }

        public XamlImageShape(ViewService viewService, Response response, Controller controller)
            : base(viewService, response, controller)
        {
            this.imageAttributes = new ImageAttributes();
        }

        public XamlImageDiagram XamlImage()
        {
            return xamlImage;
        }

        public void SetXamlImage(XamlImageDiagram image)
        {
            // Assigning the same reference again is ignored, so it starts no update cycle.
            if (xamlImage != image)
            {
                this.BeginUpdate();
                xamlImage = image;
                this.EndUpdate();
            }
        }

        public override void Paint(GdiCanvas canvas)
        {
            // With no image set, nothing at all is drawn.
            if (XamlImage() != null)
            {
                var graphicsState = canvas.UsedGraphics.Save();
                try
                {
                    var rectangle = this.viewService.ViewUtils.RectangleFromLocationAndSize(this.Location, this.Size);

                    // Pixel centres are shifted by half a pixel for this draw, and the saved state
                    // puts the previous mode back afterwards.
                    canvas.UsedGraphics.PixelOffsetMode = PixelOffsetMode.Half;

                    // The bitmap is requested at device size, truncated to int. For example, a
                    // 100x50 rectangle at scale 2 requests 200x100.
                    var image = this.XamlImage().GetImage((int)(rectangle.Width * viewService.DrawService.Scale), (int)(rectangle.Height * viewService.DrawService.Scale));

                    // The three points are the upper-left, upper-right and lower-left corners, the
                    // GDI+ parallelogram form, so the whole source image maps onto the shape
                    // rectangle.
                    DrawHelper.SafeDrawImage(viewService, canvas, image, new PointF[] { rectangle.Location, new PointF(rectangle.X + rectangle.Width, rectangle.Y), new PointF(rectangle.X, rectangle.Y + rectangle.Height) }, new RectangleF(PointF.Empty, image.Size), GraphicsUnit.Pixel, this.imageAttributes);
                }
                finally
                {
                    canvas.UsedGraphics.Restore(graphicsState);
                }
            }
        }
    }
}
