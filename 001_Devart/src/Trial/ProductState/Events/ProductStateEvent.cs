/*
 * Presentation event that carries ProductStateEventArgs with a product and its selected and
 * default flags.
 */
using Devart.Shell;

using Trial.ProductState;

namespace Trial.ProductState.Events
{
    internal class ProductStateEvent : CompositePresentationEvent<ProductStateEventArgs>
    {
    }
}
