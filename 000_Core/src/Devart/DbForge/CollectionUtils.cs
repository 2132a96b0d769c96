using System.Collections.Generic;

namespace Devart.DbForge
{
    public static class CollectionUtils
    {
        /// <summary>A read-only empty list.</summary>
        public static IList<T> GetEmptyList<T>() => new List<T>().AsReadOnly();
    }
}
