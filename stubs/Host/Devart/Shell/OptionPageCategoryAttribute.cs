// Stand-in for the host IDE framework (Devart.Shell): a node of the options dialog tree that pages are placed under.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class OptionPageCategoryAttribute : Attribute
    {
        public OptionPageCategoryAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public string Name { get; set; }

        public Type Resource { get; set; }

        public string Parent { get; set; }

        public int Order { get; set; }
    }
}
