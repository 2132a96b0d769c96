// Stand-in for the host IDE framework (Devart.Shell): keeps the open documents; creates them through the registered
// document creators (by factory id, else the first that names the moniker's extension, else the first that serves
// it); the file dialog filter of the creators' [DocumentFactoryFilter] texts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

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

        private static bool NamesExtension(IDocumentCreator creator, string moniker) =>
            creator.GetType().GetCustomAttributes<DocumentFactoryExtensionAttribute>().Any(a =>
                string.Equals(a.Extension, Path.GetExtension(moniker ?? string.Empty).TrimStart('.'), StringComparison.OrdinalIgnoreCase));

        /// <summary>The open dialog's filter: the creators' filters for opening files (by Order), then any file.</summary>
        public string OpenFilter
        {
            get
            {
                List<DocumentFactoryFilterAttribute> filters;
                lock (creators)
                    filters = creators.SelectMany(c => c.GetType().GetCustomAttributes<DocumentFactoryFilterAttribute>())
                        .Where(f => (f.Usage & FilterUsages.Open) != 0).OrderBy(f => f.Order).ToList();
                return string.Join("|", filters.Select(f => Devart.DbForge.Shell.MainForm.ResourceText(f.Resource, f.Name))
                    .Where(t => !string.IsNullOrEmpty(t)).Concat(new[] { GlossaryRes.AnyFileFilter }));
            }
        }

        public IDocument CreateDocument(string moniker, string caption, Guid factoryId, bool isNew, object data, object owner, object hierarchy)
        {
            IDocumentCreator creator;
            lock (creators)
                creator = factoryId != Guid.Empty ? creators.FirstOrDefault(c => c.Id == factoryId) : creators.OrderBy(c => NamesExtension(c, moniker) ? 0 : 1).FirstOrDefault(c => c.Serves(moniker));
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
