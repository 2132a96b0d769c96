// Stand-in for the host IDE framework (Devart.Shell): the tab of the main window showing a document.
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface IDocumentWindow : IWindow
    {
        IDocument Document { get; }

        /// <summary>The names of the views the document has.</summary>
        IList<string> Views { get; }

        void OpenView(string view, bool activate);
    }
}
