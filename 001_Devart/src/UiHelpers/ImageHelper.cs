using System.Drawing;
using Devart.Shell;
using Devart.Shell.Common;

namespace UiHelpers
{
    /// <summary>
    /// Splash and about images of the product.
    /// </summary>
    internal static class ImageHelper
    {
        internal static Image CreateSplashImage(IProductInfo product, string logoXaml)
        {
            return XamlImage.Load(logoXaml, 480, 300, false);
        }

        /// <summary>The picture with the logo drawn in its top left corner.</summary>
        internal static Image CombineImages(Bitmap picture, string logoXaml)
        {
            var result = new Bitmap(picture);
            using (Image logo = XamlImage.Load(logoXaml, 48, 48, false))
            using (Graphics graphics = Graphics.FromImage(result))
                graphics.DrawImage(logo, 0, 0);
            return result;
        }
    }
}
