// Stand-in for the host IDE framework (Devart.Shell): marks a document factory the host discovers (by id; only when its feature is available).
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class DocumentFactoryAttribute : Attribute
    {
        public DocumentFactoryAttribute(string id)
        {
            Id = new Guid(id);
        }

        public Guid Id { get; }

        public string Feature { get; set; }
    }
}
