// Stand-in for the host IDE framework (Devart.Shell.Documents): one view (page) of a document, such as its code or its profiler.
namespace Devart.Shell.Documents
{
    public interface IDocumentView
    {
        IDocument Document { get; }
    }
}
