// Stand-in for the host IDE framework (Devart.Shell): a view of a document window ("Code", "Data"...) and its control.
using System.Windows.Forms;

namespace Devart.Shell
{
    public interface IDocumentView
    {
        string Name { get; }

        Control Control { get; }
    }
}
