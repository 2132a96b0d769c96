// Stand-in for the host IDE framework (Devart.Shell): what makes the documents of a kind.
using System;
using System.Text;

namespace Devart.Shell
{
    public interface IDocumentFactory
    {
        Guid Provider { get; }

        Type GetDocumentType(string moniker);

        /// <summary>Makes the document (loading the file unless it is new); <paramref name="typeName"/> is the view to open and may be changed.</summary>
        IDocument CreateDocument(string moniker, ref string typeName, bool isNew, Encoding encoding, IHierarchy hierarchy, INode node);
    }
}
