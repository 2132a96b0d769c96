// Stand-in for the host IDE framework (Devart.Shell): marks an option group class; the options service finds it by Name.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class OptionGroupAttribute : Attribute
    {
        public string Name { get; set; }

        public string Feature { get; set; }
    }
}
