// Stand-in for the host IDE framework (Devart.Shell): finds a provider's category provider in the provider's
// container (where the parts register ICategoryProvider) and relays category additions and removals.
using System;

namespace Devart.Shell
{
    public class CategoryService : ICategoryService
    {
        public event EventHandler<EventArgs<ICategory>> CategoryAdded;

        public event EventHandler<EventArgs<ICategory>> CategoryRemoved;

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
