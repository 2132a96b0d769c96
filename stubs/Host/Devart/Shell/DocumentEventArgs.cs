// Stand-in for the host IDE framework (Devart.Shell): names the document an event is about.
using System;

namespace Devart.Shell
{
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(IDocument document)
        {
            Document = document;
        }

        public IDocument Document { get; }
    }
}
