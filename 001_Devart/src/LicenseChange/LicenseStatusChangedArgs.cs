using System;
using Devart.Shell;
using Devart.LicensingService;

namespace LicenseChange
{
    /// <summary>
    /// The licence server reported a new status for a product's licence.
    /// </summary>
    internal class LicenseStatusChangedArgs : EventArgs
    {
        private readonly IProductInfo product;
        private readonly LisenseStatus status;

        public LicenseStatusChangedArgs(IProductInfo product, LisenseStatus status)
        {
            this.product = product;
            this.status = status;
        }

        public IProductInfo ProductInfo() => product;

        public LisenseStatus Status() => status;
    }
}
