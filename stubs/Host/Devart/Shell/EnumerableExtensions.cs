// Stand-in for the host IDE framework's collection helpers (Devart.Shell): ForEach over any sequence.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
                action(item);
        }
    }
}
