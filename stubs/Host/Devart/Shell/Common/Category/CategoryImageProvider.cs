// Stand-in for the host IDE framework (Devart.Shell.Common.Category): a 16x16 mark of the category's shape in its colour
// (drawn once per shape and colour until Reset).
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Devart.Shell.Common.Category
{
    public class CategoryImageProvider : ICategoryImageProvider
    {
        private const int Size = 16;

        private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public void Reset()
        {
            images.Clear();
        }

        public Image GetImage(ICategory category)
        {
            string key = category.Shape + "/" + category.Color.ToArgb();
            if (!images.TryGetValue(key, out Image image))
                images[key] = image = Draw(category);
            return image;
        }

        private static Image Draw(ICategory category)
        {
            var bitmap = new Bitmap(Size, Size);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(category.Color))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                var box = new Rectangle(2, 2, Size - 4, Size - 4);
                switch (category.Shape)
                {
                    case CategoryShape.Circle:
                        graphics.FillEllipse(brush, box);
                        break;
                    case CategoryShape.Rectangle:
                        graphics.FillRectangle(brush, new Rectangle(1, 4, Size - 2, Size - 8));
                        break;
                    case CategoryShape.Triangle:
                        graphics.FillPolygon(brush, new[] { new Point(Size / 2, 2), new Point(Size - 2, Size - 2), new Point(2, Size - 2) });
                        break;
                    case CategoryShape.RightTriangle:
                        graphics.FillPolygon(brush, new[] { new Point(2, 2), new Point(Size - 2, Size - 2), new Point(2, Size - 2) });
                        break;
                    case CategoryShape.Hexagon:
                        graphics.FillPolygon(brush, new[] { new Point(5, 2), new Point(11, 2), new Point(14, 8), new Point(11, 14), new Point(5, 14), new Point(2, 8) });
                        break;
                    default:
                        graphics.FillRectangle(brush, box);
                        break;
                }
            }
            return bitmap;
        }
    }
}
