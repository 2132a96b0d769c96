// Stand-in for the host IDE framework (Devart.Shell): marks a module class the shell creates at start (when its
// feature is available).
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string id, bool isShell)
        {
            Id = new Guid(id);
            IsShell = isShell;
        }

        public Guid Id { get; }

        /// <summary>The module is the shell itself (not created as a part module).</summary>
        public bool IsShell { get; }

        public string Feature { get; set; }
    }
}
