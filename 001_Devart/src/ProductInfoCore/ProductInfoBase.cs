using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using Devart.DbForge.Core;
using Devart.Shell;
using DevExpress.Utils.Svg;

namespace ProductInfoCore
{
    /// <summary>
    /// Base of the product info registered in the container: the values its subclass sets (Set*) are its strings,
    /// read by their names ("RegistryKey", "CompanyName", ...); "ProductEditionSite" is the edition (ProductEdition).
    /// </summary>
    internal abstract class ProductInfoBase : IProductInfo
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>(StringComparer.Ordinal);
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

        protected string GetAssemblyVersion() => GetType().Assembly.GetName().Version.ToString();

        /// <summary>"major.minor", with the build number too when <paramref name="shortForm"/> is false.</summary>
        protected string BuildVersionString(bool shortForm)
        {
            Version version = Version;
            return shortForm ? version.ToString(2) : version.ToString(3);
        }

        protected static string GetBuildTypeName(BuildType buildType, bool full)
        {
            return full ? buildType.ToString() : buildType.ToString().ToLowerInvariant();
        }

        private void Set(string name, string value) => strings[name] = value;

        protected void SetRegistryKey(string value) => Set("RegistryKey", value);

        protected void SetLicenseFileName(string value) => Set("LicenseFileName", value);

        protected void SetLicenseFilter(string value) => Set("LicenseFilter", value);

        protected void SetServerName(string value) => Set("ServerName", value);

        protected void SetDefaultLicenseName(string value) => Set("DefaultLicenseName", value);

        protected void SetBuyProductUrl(string value) => Set("OrderLink", value);

        protected void SetUpdateInfoKey(string value) => Set("UpdateInfoKey", value);

        protected void SetUpdateInfoUrl(string value) => Set("UpdateInfoUrl", value);

        protected void SetDocumentsPath(string value) => Set("DocumentsPath", value);

        protected void SetProjectsPath(string value) => Set("ProjectsPath", value);

        protected void SetRestrictedFunctionalityText(string value) => Set("RestrictedFunctionalityText", value);

        protected void SetLicensingDataServer(string value) => Set("LicensingDataServer", value);

        protected void SetCompanyName(string value) => Set("CompanyName", value);

        protected void SetProviderPath(string value) => Set("ProviderPath", value);

        protected void SetProductCode(string value) => Set("ProductCode", value);

        protected void SetDownloadProductName(string value) => Set("DownloadProductName", value);

        public virtual string GetString(string name)
        {
            if (name == ProductEdition.EditionSiteKey)
                return ProductEdition.GetEditionSite();
            return name != null && strings.TryGetValue(name, out string value) ? value ?? string.Empty : string.Empty;
        }

        public virtual string GetString(ProductInfoString id) => GetString(id.ToString());

        public virtual Image GetImage(ProductImage id) => null;

        public virtual Image GetImage(ProductImage id, double width, double height) => GetImage(id);

        public virtual SvgImage GetLogo() => null;

        protected virtual Icon LoadIcon() => null;
    }
}
