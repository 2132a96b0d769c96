// Stand-in for the host IDE framework (Devart.Shell): marks a shortcut scheme component registered under a scheme name.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ShortcutSchemeAttribute : Attribute
    {
        public ShortcutSchemeAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
