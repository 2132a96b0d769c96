using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The base of a provider's document factory. The host reaches it as an <see cref="IDocumentCreator"/>: its id
    /// and the extensions it serves come from its DocumentFactory attributes.
    /// </summary>
    public abstract class DocumentFactory : IDocumentFactory, IDocumentCreator
    {
        protected DocumentFactory(Guid provider)
        {
            Provider = provider;
        }

        public Guid Provider { get; }

        public Guid Id => GetType().GetCustomAttribute<DocumentFactoryAttribute>()?.Id ?? GetType().GUID;

        public abstract Type GetDocumentType(string moniker);

        public IDocument CreateDocument(string moniker, ref string typeName, bool isNew, Encoding encoding, IHierarchy hierarchy, INode node)
        {
            return InternalCreateDocument(moniker, ref typeName, isNew, encoding, hierarchy, node);
        }

        protected abstract IDocument InternalCreateDocument(string moniker, ref string typeName, bool isNew, Encoding encoding, IHierarchy hierarchy, INode node);

        /// <summary>True when one of the factory's extensions is the moniker's (the extension "." serves any file).</summary>
        public bool Serves(string moniker)
        {
            string extension = Path.GetExtension(moniker ?? string.Empty).TrimStart('.');
            return GetType().GetCustomAttributes<DocumentFactoryExtensionAttribute>().Any(a =>
                a.Extension == "." || string.Equals(a.Extension, extension, StringComparison.OrdinalIgnoreCase));
        }

        IDocument IDocumentCreator.Create(string moniker, string caption, bool isNew)
        {
            string typeName = null;
            return CreateDocument(moniker, ref typeName, isNew, null, null, null);
        }
    }
}
