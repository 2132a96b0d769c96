// Stand-in for the host IDE framework (Devart.Shell): marks an options page control for the options dialog.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class OptionPageAttribute : Attribute
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public Type Resource { get; set; }

        public string Category { get; set; }

        public int Order { get; set; }

        public string Feature { get; set; }
    }
}
