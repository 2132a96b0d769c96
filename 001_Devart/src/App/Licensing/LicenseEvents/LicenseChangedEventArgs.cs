using System;
using Devart.Shell;

namespace App.Licensing.LicenseEvents
{
    /// <summary>
    /// Represents events raised to notify when a license has changes.
    /// </summary>
    internal class LicenseChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Product and the flag are fixed after construction, because the setters are private.
        /// </summary>
        public LicenseChangedEventArgs(IProductInfo product, bool isValid)
        {
            Product = product;
            IsValid = isValid;
        }

        /// <summary>
        /// Gets associated product
        /// </summary>
        public IProductInfo Product { get; private set; }

        /// <summary>
        /// Gets whether license file exists.
        /// </summary>
        public bool IsValid { get; private set; }
    }
}
