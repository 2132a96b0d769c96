// Stand-in for the host IDE framework (Devart.Shell): names a text of a resource class by its key; GetValue reads it
// (the class's static property of that name, else its ResourceManager). With no resource class the text is empty.
using System;
using System.Reflection;
using System.Resources;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class StringResourceAttribute : Attribute
    {
        public StringResourceAttribute(Type resourceType, string key)
        {
            ResourceType = resourceType;
            Key = key;
        }

        public Type ResourceType { get; }

        public string Key { get; }

        public string GetValue()
        {
            if (ResourceType == null || string.IsNullOrEmpty(Key))
                return string.Empty;
            PropertyInfo property = ResourceType.GetProperty(Key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (property != null && property.PropertyType == typeof(string))
                return (string)property.GetValue(null) ?? string.Empty;
            var manager = ResourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) as ResourceManager;
            return manager?.GetString(Key) ?? string.Empty;
        }
    }
}
