/*
 * Supplies the studio's product strings, images, icon and license info by overriding a trial
 * product info base. Requests not handled here fall through to the base class.
 */
using AppResources;
using Devart.DbForge.Core;
using DevExpress.Utils.Svg;
using System.Drawing;

namespace Product
{
    internal sealed class StudioProductInfo : TrialProductInfo
    {
        private const string SecurityHolder = "dbforge/postgresql/studio";

        public override string GetString(string name)
        {
            // RevisionHistory is built from WebAddress: a base address A yields
            // "A/revision_history.html". Every other name goes to the base.
            if (name == "RevisionHistory")
            {
                return GetString("WebAddress") + "/revision_history.html";
            }

            return base.GetString(name);
        }

        public override SvgImage GetLogo()
        {
            return ResourceStrings.SvgLogo;
        }

        /// <summary>
        /// Splash, Small and About images are built here. Small scales a 48 by 48 source to the
        /// requested size. Any other kind goes to base.GetImage without the width and height.
        /// </summary>
        public override Image GetImage(Devart.Shell.ProductImage image, double width, double height)
        {
            if (image == Devart.Shell.ProductImage.Splash)
            {
                return ProductPresentation.GetLogoFull(this, ResourceStrings.LogoFull, width, height);
            }

            if (image == Devart.Shell.ProductImage.Small)
            {
                return Devart.Shell.Common.XamlImage.Load(ResourceStrings.Logo, 48, 48, width, height);
            }

            if (image == Devart.Shell.ProductImage.About)
            {
                return ProductPresentation.GetAboutImage(ResourceStrings.About, ResourceStrings.Logo);
            }

            return base.GetImage(image);
        }

        protected override System.Drawing.Icon LoadIcon()
        {
            return ResourceStrings.Studio;
        }

        /// <summary>
        /// License info is an adapter wrapped around this product info instance.
        /// </summary>
        protected override Devart.Shell.ILicenseInfo CreateLicenseInfo()
        {
            return new Devart.DbForge.Trial.LicenseInfoAdapter(this);
        }
    }
}
