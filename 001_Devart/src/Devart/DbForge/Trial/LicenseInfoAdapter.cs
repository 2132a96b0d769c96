using Devart.Shell;

namespace Devart.DbForge.Trial
{
    /// <summary>
    /// The product's licence check as the host asks for it: ProductLicense.ValidateLicense for the product.
    /// </summary>
    internal class LicenseInfoAdapter : ILicenseInfo
    {
        private readonly IProductInfo productInfo;

        public LicenseInfoAdapter(IProductInfo productInfo)
        {
            this.productInfo = productInfo;
        }

        public void ValidateLicense(bool showDialog)
        {
            ProductLicense.ValidateLicense(productInfo, showDialog);
        }
    }
}
