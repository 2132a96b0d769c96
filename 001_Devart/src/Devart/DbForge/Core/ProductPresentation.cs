using System.Drawing;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.Core
{
    /// <summary>
    /// Builds the product's splash and about images from its logo (XAML) and pictures.
    /// </summary>
    internal static class ProductPresentation
    {
        internal static Image GetLogoFull(IProductInfo product, string logoXaml, double width, double height)
        {
            return XamlImage.Load(logoXaml, 480, 300, width, height);
        }

        internal static Image GetAboutImage(Bitmap about, string logoXaml)
        {
            return UiHelpers.ImageHelper.CombineImages(about, logoXaml);
        }
    }
}
