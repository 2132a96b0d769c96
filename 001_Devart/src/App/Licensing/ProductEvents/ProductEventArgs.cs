using System;
using Devart.Shell;

namespace App.Licensing.ProductEvents
{
    /// <summary>
    /// Represents event data that contains a product name and the product instance.
    /// </summary>
    internal class ProductEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are stored as given, with no null checks.
        /// </summary>
        public ProductEventArgs(string name, IProductInfo product)
        {
            _name = name;
            _product = product;
        }

        /// <summary>
        /// Returns the name passed to the constructor, which can be null.
        /// </summary>
        public string GetProductName()
        {
            return _name;
        }

        /// <summary>
        /// Gets the IProductInfo instance.
        /// </summary>
        public IProductInfo Product => _product;

        private readonly string _name;
        private readonly IProductInfo _product;
    }
}
