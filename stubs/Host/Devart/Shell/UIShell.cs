// Stand-in for the host IDE framework (Devart.Shell): opens editors through the document and window services.
using System;

namespace Devart.Shell
{
    public class UIShell : IUIShell
    {
        public IDocumentWindow OpenEditor(string moniker, string view, Guid factoryId)
        {
            IDocument document = ServiceManager.Documents.FindDocument(moniker)
                ?? ServiceManager.Documents.CreateDocument(moniker, System.IO.Path.GetFileName(moniker), factoryId, false, null, null, null);
            if (document == null)
                return null;
            IDocumentWindow window = document.Window ?? ServiceManager.Windows.CreateDocumentWindow(document);
            window?.OpenView(view, true);
            return window;
        }
    }
}
