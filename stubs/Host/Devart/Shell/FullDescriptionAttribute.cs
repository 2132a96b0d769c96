// Stand-in for the host IDE framework (Devart.Shell): the description of an option, a text of a resource class.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class FullDescriptionAttribute : Attribute
    {
        public FullDescriptionAttribute(Type resourceType, string resourceName)
        {
            ResourceType = resourceType;
            ResourceName = resourceName;
        }

        public Type ResourceType { get; }

        public string ResourceName { get; }
    }
}
