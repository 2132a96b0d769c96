// Stand-in for the host IDE framework (Devart.Shell): marks a tool window control class; the main window creates it
// (hidden) under its id, with its caption from Resource/Name.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ToolWindowAttribute : Attribute
    {
        public string Id { get; set; }

        public int ImageId { get; set; }

        /// <summary>The resource key of the caption.</summary>
        public string Name { get; set; }

        public Type Resource { get; set; }

        public string Feature { get; set; }
    }
}
