// Stand-in for the host IDE framework (Devart.Shell): a range of text in an editor, from (Left, Top) to (Right, Bottom)
// as (column, line), 0-based; equal spans cover the same range.
using System.Drawing;

namespace Devart.Shell
{
    public class TextSpan
    {
        public TextSpan(int startColumn, int startLine, int endColumn, int endLine)
        {
            Left = startColumn;
            Top = startLine;
            Right = endColumn;
            Bottom = endLine;
        }

        public TextSpan(Point start, Point end)
            : this(start.X, start.Y, end.X, end.Y)
        {
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        /// <summary>The span moved down by <paramref name="lines"/> and right by <paramref name="columns"/>.</summary>
        public TextSpan Shift(int lines, int columns) => new TextSpan(Left + columns, Top + lines, Right + columns, Bottom + lines);

        public Point Start => new Point(Left, Top);

        public Point End => new Point(Right, Bottom);

        public Size Size => new Size(Right - Left, Bottom - Top);

        public override bool Equals(object obj) =>
            obj is TextSpan other && other.Left == Left && other.Top == Top && other.Right == Right && other.Bottom == Bottom;

        public override int GetHashCode() => Left ^ (Top << 8) ^ (Right << 16) ^ (Bottom << 24);

        public static bool operator ==(TextSpan a, TextSpan b) => ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));

        public static bool operator !=(TextSpan a, TextSpan b) => !(a == b);
    }
}
