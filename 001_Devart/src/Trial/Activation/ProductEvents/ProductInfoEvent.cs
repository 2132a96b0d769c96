/*
 * Presentation event whose payload wraps an IProductInfo, used to publish product information to
 * subscribers.
 */
using Devart.Shell;

namespace Trial.Activation.ProductEvents
{
    internal class ProductInfoEvent : CompositePresentationEvent<EventArgs<IProductInfo>>
    {
    }
}
