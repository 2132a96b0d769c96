using System;
using System.Text;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Opens the comparison documents (.dcomp/.scomp) of a provider.</summary>
    public abstract class CompareDocumentFactory : IDocumentFactory
    {
        protected CompareDocumentFactory(Guid provider)
        {
            Provider = provider;
        }

        public Guid Provider { get; }

        public Type GetDocumentType(string moniker) => typeof(Devart.Shell.Common.Document.Document);

        public IDocument CreateDocument(string moniker, ref string typeName, bool isNew, Encoding encoding, IHierarchy hierarchy, INode node)
        {
            return new Devart.Shell.Common.Document.Document(System.IO.Path.GetFileName(moniker), moniker);
        }
    }
}
