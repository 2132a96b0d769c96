// Stand-in for the host IDE framework (Devart.Shell): the display name (a resource key of a resource type) and order of
// an option category used by [Category] on the options of a group.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class CategoryInfoAttribute : Attribute
    {
        public CategoryInfoAttribute(string category, Type resource, string name, int order)
        {
            Category = category;
            Resource = resource;
            Name = name;
            Order = order;
        }

        public string Category { get; }

        public Type Resource { get; }

        public string Name { get; }

        public int Order { get; }
    }
}
