// Stand-in for the host IDE framework (Devart.Shell): a file extension a document factory opens ("." stands for any file).
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class DocumentFactoryExtensionAttribute : Attribute
    {
        public string Extension { get; set; }

        public int Order { get; set; }
    }
}
