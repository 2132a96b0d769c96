// Stand-in for the host IDE framework (Devart.Shell): an open document.
namespace Devart.Shell
{
    public interface IDocument
    {
        string Name { get; }

        /// <summary>The moniker the document was created or opened with.</summary>
        string Moniker { get; }

        bool Modified { get; }

        /// <summary>Reads the document's content from the file.</summary>
        void Load(string moniker);

        /// <summary>The window showing the document (null until CreateDocumentWindow).</summary>
        IDocumentWindow Window { get; set; }
    }
}
