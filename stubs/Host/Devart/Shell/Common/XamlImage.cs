// Stand-in for the host IDE framework (Devart.Shell.Common.XamlImage): the host draws XAML vector images with WPF, which
// does not run here; the image is a plain bitmap of the asked size filled with the given color.
using System.Drawing;

namespace Devart.Shell.Common
{
    public static class XamlImage
    {
        public static Image Load(string xaml, int width, int height, Color color, bool cache)
        {
            var bitmap = new Bitmap(System.Math.Max(1, width), System.Math.Max(1, height));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
                graphics.FillRectangle(brush, 0, 0, bitmap.Width, bitmap.Height);
            return bitmap;
        }

        public static Image Load(string xaml, int width, int height, bool cache) => Load(xaml, width, height, Color.Transparent, cache);

        /// <summary>The image of the given size scaled to the asked target size.</summary>
        public static Image Load(string xaml, int width, int height, double targetWidth, double targetHeight)
        {
            return Load(xaml, targetWidth > 0 ? (int)targetWidth : width, targetHeight > 0 ? (int)targetHeight : height, false);
        }
    }
}
