// Stand-in for the host IDE framework (Devart.Shell): finds a provider's category provider in the provider's
// container (where the parts register ICategoryProvider) and relays category additions and removals.
using System;

namespace Devart.Shell
{
    public class CategoryService : ICategoryService
    {
        public event EventHandler<EventArgs<ICategory>> CategoryAdded;

        public event EventHandler<EventArgs<ICategory>> CategoryRemoved;

        private readonly System.Collections.Generic.Dictionary<Guid, Common.Category.ICategoryImageProvider> imageProviders = new System.Collections.Generic.Dictionary<Guid, Common.Category.ICategoryImageProvider>();

        public Common.Category.ICategoryImageProvider GetCategoryImageProvider(Guid providerId)
        {
            lock (imageProviders)
            {
                if (!imageProviders.TryGetValue(providerId, out var provider))
                    imageProviders[providerId] = provider = new Common.Category.CategoryImageProvider();
                return provider;
            }
        }

        public ICategoryProvider GetCategoryProvider(Guid providerId)
        {
            IIocContainer container = ServiceManager.GetContainer(providerId);
            return container.IsRegistered<ICategoryProvider>() ? container.Resolve<ICategoryProvider>() : null;
        }

        /// <summary>Called by a category provider once it has added a category.</summary>
        public void OnCategoryAdded(ICategory category) => CategoryAdded?.Invoke(this, new EventArgs<ICategory>(category));

        /// <summary>Called by a category provider once it has removed a category.</summary>
        public void OnCategoryRemoved(ICategory category) => CategoryRemoved?.Invoke(this, new EventArgs<ICategory>(category));
    }
}
