// Stand-in for the host IDE framework (Devart.Shell): a range of text in an editor, from Start to End (X = column, Y = line, 0-based).
using System.Drawing;

namespace Devart.Shell
{
    public class TextSpan
    {
        public TextSpan(int startColumn, int startLine, int endColumn, int endLine)
            : this(new Point(startColumn, startLine), new Point(endColumn, endLine))
        {
        }

        public TextSpan(Point start, Point end)
        {
            Start = start;
            End = end;
        }

        public Point Start { get; }

        public Point End { get; }
    }
}
