using Devart.Shell;
using Events;
using Trial.ProductState;
using Trial.ProductState.Events;

namespace Devart.DbForge.Trial
{
    /// <summary>
    /// Shows the activation dialog for a product (through ProductLicense, which handles ProductStateEvent).
    /// </summary>
    public class ActivateCommand
    {
        /// <summary>
        /// True once the dialog ran and closed (activated or not); false when it was not shown.
        /// </summary>
        public bool Execute(IProductInfo productInfo, bool useStoredKey)
        {
            var args = new ProductStateEventArgs();
            args.SetProductInfo(productInfo);
            args.SetIsSelected(useStoredKey);
            EventHub.Instance().GetEvent<ProductStateEvent>().Publish(args);
            return args.GetIsDefault();
        }
    }
}
