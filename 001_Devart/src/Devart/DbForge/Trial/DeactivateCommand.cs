using Devart.Shell;
using Events;
using Trial.Activation.ProductEvents;

namespace Devart.DbForge.Trial
{
    /// <summary>
    /// Shows the deactivation dialog for a product (through ProductLicense, which handles ProductInfoEvent).
    /// </summary>
    public class DeactivateCommand
    {
        public void Execute(IProductInfo productInfo)
        {
            EventHub.Instance().GetEvent<ProductInfoEvent>().Publish(new EventArgs<IProductInfo>(productInfo));
        }
    }
}
