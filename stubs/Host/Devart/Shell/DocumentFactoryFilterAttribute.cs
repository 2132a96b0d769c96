// Stand-in for the host IDE framework (Devart.Shell): the file dialog filter of a document factory (its text is the
// resource property Name of Resource).
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class DocumentFactoryFilterAttribute : Attribute
    {
        public string Name { get; set; }

        public Type Resource { get; set; }

        public int Order { get; set; }

        public FilterUsages Usage { get; set; }
    }
}
