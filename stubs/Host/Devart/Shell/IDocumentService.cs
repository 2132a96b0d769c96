// Stand-in for the host IDE framework (Devart.Shell): the open documents, and new ones made by the document factories.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface IDocumentService : IEnumerable<IDocument>
    {
        IDocument ActiveDocument { get; }

        /// <summary>Creates a document through the factory with this id (Guid.Empty: the one serving the moniker); null when none does.</summary>
        IDocument CreateDocument(string moniker, string caption, Guid factoryId, bool isNew, object data, object owner, object hierarchy);

        IDocument FindDocument(string moniker);

        void CloseDocuments(IEnumerable<IDocument> documents, SaveOptions options);
    }
}
