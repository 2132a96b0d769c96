// Stand-in for the host IDE framework (Devart.Shell): names a module that must be started before this one.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(string id)
        {
            Id = new Guid(id);
        }

        public Guid Id { get; }
    }
}
