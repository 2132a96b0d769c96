// Stand-in for the host IDE framework (Devart.Shell): marks a component adding key bindings to the named scheme.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ShortcutSchemeAddonAttribute : Attribute
    {
        public ShortcutSchemeAddonAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
