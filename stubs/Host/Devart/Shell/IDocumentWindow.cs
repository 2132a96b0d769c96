// Stand-in for the host IDE framework (Devart.Shell): the tab of the main window showing a document.
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface IDocumentWindow : IWindow
    {
        IDocument Document { get; }

        /// <summary>The views the document has.</summary>
        DocumentViewCollection Views { get; }

        /// <summary>The view shown now; null before a view is opened.</summary>
        IDocumentView ActiveView { get; }

        void OpenView(string view, bool activate);

        /// <summary>Opens the view and makes it the shown one.</summary>
        void OpenView(string view);

        void OpenView(IDocumentView view);
    }
}
