/*
 * A mutable event payload that uses get and set method pairs instead of properties to hold a
 * product, a selected flag and a default flag. A new instance holds a null product and false flags
 * until its setters are called.
 */
using System;

namespace Trial.ProductState
{
    internal class ProductStateEventArgs : EventArgs
    {
        private Devart.Shell.IProductInfo productInfo;
        private bool isSelected;
        private bool isDefault;

        public Devart.Shell.IProductInfo GetProductInfo()
        {
            return productInfo;
        }

        public void SetProductInfo(Devart.Shell.IProductInfo value)
        {
            productInfo = value;
        }

        public bool GetIsSelected()
        {
            return isSelected;
        }

        public void SetIsSelected(bool value)
        {
            isSelected = value;
        }

        public bool GetIsDefault()
        {
            return isDefault;
        }

        public void SetIsDefault(bool value)
        {
            isDefault = value;
        }
    }
}
