/*
 * Event arguments for a completed activation: the product and the key used, both fixed by the
 * constructor and read-only to callers.
 */
using Devart.Shell;

using System;

namespace Trial.Activation.Events
{
    internal class ProductActivatedEventArgs : EventArgs
    {
        public ProductActivatedEventArgs(IProductInfo product, string activationKey)
        {
            Product = product;
            ActivationKey = activationKey;
        }

        public IProductInfo Product { get; private set; }

        public string ActivationKey { get; private set; }
    }
}
