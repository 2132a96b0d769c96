// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: a Graphics with colour fills; disposing it disposes the Graphics.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }

        public SmoothingMode SmoothingMode
        {
            get => Graphics.SmoothingMode;
            set => Graphics.SmoothingMode = value;
        }

        public TextRenderingHint TextRenderingHint
        {
            get => Graphics.TextRenderingHint;
            set => Graphics.TextRenderingHint = value;
        }

        public void FillEllipse(Color color, RectangleF bounds)
        {
            using (var brush = new SolidBrush(color))
                Graphics.FillEllipse(brush, bounds);
        }

        public void FillRectangle(Color color, RectangleF bounds)
        {
            using (var brush = new SolidBrush(color))
                Graphics.FillRectangle(brush, bounds);
        }

        public void Dispose() => Graphics.Dispose();
    }
}
