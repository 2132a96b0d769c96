using System;
using Devart.Shell;
using Licensing.Status;

namespace LicenseEvents
{
    /// <summary>
    /// A licence was applied to a product (after an activation); useEdition asks to take its edition.
    /// </summary>
    internal class LicenseChangedArgs : EventArgs
    {
        private readonly IProductInfo product;
        private readonly bool useEdition;

        public LicenseChangedArgs(IProductInfo product, ILicenseInfo2 license, bool useEdition)
        {
            this.product = product;
            License = license;
            this.useEdition = useEdition;
        }

        public ILicenseInfo2 License { get; }

        public IProductInfo ProductInfo() => product;

        public bool Reactivate() => useEdition;
    }
}
