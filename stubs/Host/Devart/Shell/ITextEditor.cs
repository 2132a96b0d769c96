// Stand-in for the host IDE framework (Devart.Shell): the text view of an editor (selection, caret); positions are
// (column, line), 0-based.
using System.Drawing;

namespace Devart.Shell
{
    public interface ITextEditor
    {
        string SelectedText { get; set; }

        bool IsEmpty { get; }

        Point CaretPosition { get; set; }

        /// <summary>The marked spans of the text (find hits, errors).</summary>
        TextMarkerCollection Markers { get; }

        /// <summary>Client coordinates of the character at (column, line).</summary>
        Point PosToClient(int column, int line);
    }
}
