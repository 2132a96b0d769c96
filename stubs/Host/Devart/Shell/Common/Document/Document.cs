// Stand-in for the host IDE framework (Devart.Shell): the base of the host's documents: a control shown in a
// document tab (its view docked inside), with the file it is kept in and whether it changed.
using System.Windows.Forms;

namespace Devart.Shell.Common.Document
{
    public class Document : UserControl, IDocument
    {
        public Document(string name, string moniker)
        {
            Name = name;
            Moniker = moniker;
        }

        public string Moniker { get; set; }

        public bool Modified { get; set; }

        public IDocumentWindow Window { get; set; }

        /// <summary>The base keeps the moniker; documents with content read the file.</summary>
        public virtual void Load(string moniker)
        {
            Moniker = moniker;
        }

        /// <summary>Shows the view in the document.</summary>
        public void SetView(Control view)
        {
            Controls.Clear();
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }
    }
}
