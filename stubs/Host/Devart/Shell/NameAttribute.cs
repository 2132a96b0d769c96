// Stand-in for the host IDE framework (Devart.Shell): the display name of an option, a text of a resource class.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class)]
    public class NameAttribute : Attribute
    {
        public NameAttribute(Type resourceType, string resourceName)
        {
            ResourceType = resourceType;
            ResourceName = resourceName;
        }

        public Type ResourceType { get; }

        public string ResourceName { get; }
    }
}
