/*
 * Composite presentation event carrying an IProductInfo payload, with no members of its own.
 */
using Devart.Shell;

namespace Devart.Trial.ProductEvents
{
	internal class ProductInfoEvent : CompositePresentationEvent<IProductInfo>
	{
	}
}
