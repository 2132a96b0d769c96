// Stand-in for the host IDE framework (Devart.Shell): the categories of one database provider.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface ICategoryProvider
    {
        IEnumerable<ICategory> GetCategories();

        void Add(ICategory category);

        void Update(Guid id, ICategory category);

        void Remove(Guid id);

        void Remove(ICategory category);
    }
}
