using System.Drawing;
using System.IO;
using DevExpress.Utils.Svg;

namespace AppResources
{
    /// <summary>
    /// The product's images, read from the program's "Resource" table (not in the repo: reading one throws
    /// MissingManifestResourceException, as the generated resource class does).
    /// </summary>
    internal static class ResourceStrings
    {
        internal static Bitmap About => global::Resource.About;

        internal static string Logo => global::Resource.Logo;

        internal static string LogoFull => global::Resource.LogoFull;

        internal static Icon Studio => global::Resource.Studio;

        internal static SvgImage SvgLogo => global::Resource.ResourceManager.GetObject("SvgLogo") is byte[] data ? new SvgImage(new MemoryStream(data)) : null;
    }
}
