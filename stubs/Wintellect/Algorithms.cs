// Stand-in for Wintellect.PowerCollections (not served on NuGet): only the in-place sorts 016 calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wintellect.PowerCollections
{
    public static class Algorithms
    {
        /// <summary>Sorts the list in place; equal items keep their order.</summary>
        public static void SortInPlace<T>(IList<T> list, Comparison<T> comparison)
        {
            List<T> items = list.ToList();
            List<int> order = Enumerable.Range(0, items.Count).ToList();
            order.Sort((a, b) =>
            {
                int result = comparison(items[a], items[b]);
                return result != 0 ? result : a.CompareTo(b);
            });
            for (int i = 0; i < order.Count; i++)
                list[i] = items[order[i]];
        }

        public static void SortInPlace<T>(IList<T> list, IComparer<T> comparer)
        {
            SortInPlace(list, comparer.Compare);
        }
    }
}
