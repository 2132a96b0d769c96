using System;
using System.Drawing;
using System.Resources;
using Devart.Shell;
using DevExpress.Utils.Svg;

namespace Devart.DbForge.Core
{
    /// <summary>
    /// Base of the product info the launcher hands the shell: the version of the program, the edition (see
    /// ProductEdition), the strings of the product info registered in the container (ProductInfoProvider), and the
    /// licence check (ILicenseInfo) through the licence info the product creates.
    /// </summary>
    internal abstract class TrialProductInfo : IProductInfo, ILicenseInfo
    {
        private ILicenseInfo licenseInfo;
        private Icon icon;
        private bool iconLoaded;

        public virtual Version Version => GetType().Assembly.GetName().Version;

        public virtual BuildType BuildType => BuildType.Release;

        public Icon Icon
        {
            get
            {
                if (!iconLoaded)
                {
                    iconLoaded = true;
                    try
                    {
                        icon = LoadIcon();
                    }
                    catch (MissingManifestResourceException)
                    {
                        // The product's images are not in the build.
                    }
                }
                return icon;
            }
        }

        public virtual string GetString(string name)
        {
            if (name == ProductEdition.EditionSiteKey)
                return ProductEdition.GetEditionSite();
            IProductInfo registered = ServiceManager.Container.IsRegistered<IProductInfo>() ? ServiceManager.Container.Resolve<IProductInfo>() : null;
            if (registered != null && !(registered is TrialProductInfo))
                return registered.GetString(name) ?? string.Empty;
            return string.Empty;
        }

        public virtual Image GetImage(ProductImage image) => null;

        public virtual Image GetImage(ProductImage image, double width, double height) => GetImage(image);

        public virtual SvgImage GetLogo() => null;

        protected virtual Icon LoadIcon() => null;

        protected abstract ILicenseInfo CreateLicenseInfo();

        public void ValidateLicense(bool showDialog)
        {
            if (licenseInfo == null)
                licenseInfo = CreateLicenseInfo();
            licenseInfo?.ValidateLicense(showDialog);
        }
    }
}
