// Stand-in for the host IDE framework (Devart.Shell): a mouse action in an editor, with its place in the text.
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class TextMouseEventArgs : MouseEventArgs
    {
        public TextMouseEventArgs(MouseButtons button, int clicks, int x, int y, Point textPosition)
            : base(button, clicks, x, y, 0)
        {
            TextPosition = textPosition;
        }

        /// <summary>(column, line) of the character under the mouse.</summary>
        public Point TextPosition { get; }
    }
}
