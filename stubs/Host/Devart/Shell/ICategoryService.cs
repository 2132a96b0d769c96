// Stand-in for the host IDE framework (Devart.Shell): the categories of all providers.
using System;

namespace Devart.Shell
{
    public interface ICategoryService
    {
        /// <summary>The provider's category provider, or null when it has none.</summary>
        ICategoryProvider GetCategoryProvider(Guid providerId);

        /// <summary>The image provider of the provider's categories.</summary>
        Common.Category.ICategoryImageProvider GetCategoryImageProvider(Guid providerId);

        event EventHandler<EventArgs<ICategory>> CategoryAdded;

        event EventHandler<EventArgs<ICategory>> CategoryRemoved;
    }
}
