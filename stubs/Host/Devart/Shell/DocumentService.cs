// Stand-in for the host IDE framework (Devart.Shell): keeps the open documents; creates them through the registered
// document creators (by factory id, else the first that serves the moniker).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Devart.Shell
{
    public class DocumentService : IDocumentService
    {
        private readonly List<IDocument> documents = new List<IDocument>();
        private readonly List<IDocumentCreator> creators = new List<IDocumentCreator>();

        public IDocument ActiveDocument { get; set; }

        public event EventHandler<DocumentEventArgs> DocumentClosed;

        public void AddCreator(IDocumentCreator creator)
        {
            lock (creators)
                creators.Add(creator);
        }

        public IDocument CreateDocument(string moniker, string caption, Guid factoryId, bool isNew, object data, object owner, object hierarchy)
        {
            IDocumentCreator creator;
            lock (creators)
                creator = factoryId != Guid.Empty ? creators.FirstOrDefault(c => c.Id == factoryId) : creators.FirstOrDefault(c => c.Serves(moniker));
            IDocument document = creator?.Create(moniker, caption, isNew);
            if (document != null)
                Add(document);
            return document;
        }

        public void Add(IDocument document)
        {
            lock (documents)
                if (!documents.Contains(document))
                    documents.Add(document);
        }

        public IDocument FindDocument(string moniker)
        {
            lock (documents)
                return documents.FirstOrDefault(d => string.Equals(d.Moniker, moniker, StringComparison.OrdinalIgnoreCase));
        }

        public void CloseDocuments(IEnumerable<IDocument> list, SaveOptions options)
        {
            foreach (IDocument document in list.ToList())
            {
                lock (documents)
                    documents.Remove(document);
                if (ActiveDocument == document)
                    ActiveDocument = null;
                document.Window?.Close();
                DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
            }
        }

        public IEnumerator<IDocument> GetEnumerator()
        {
            lock (documents)
                return documents.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
