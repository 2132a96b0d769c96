// Stand-in for the host IDE framework (Devart.Shell): the place of an option in its options page.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class SortOrderAttribute : Attribute
    {
        public SortOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }
    }
}
