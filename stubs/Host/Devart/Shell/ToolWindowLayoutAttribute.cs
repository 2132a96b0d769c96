// Stand-in for the host IDE framework (Devart.Shell): where and how a tool window starts.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ToolWindowLayoutAttribute : Attribute
    {
        public bool RestoreVisibility { get; set; } = true;

        public bool Pinned { get; set; }
    }
}
