// Stand-in for the host IDE framework (Devart.Shell): the windows of the main window (tool windows, document tabs).
using System;
using System.Windows.Forms;

namespace Devart.Shell
{
    public interface IWindowService
    {
        IWindow ActiveWindow { get; }

        /// <summary>The owner for dialogs (the main window).</summary>
        IWin32Window DialogOwner { get; }

        /// <summary>The tool window with this id, or null.</summary>
        IToolWindow FindToolWindow(Guid id);

        /// <summary>Opens a tab for the document and shows it.</summary>
        IDocumentWindow CreateDocumentWindow(IDocument document);
    }
}
