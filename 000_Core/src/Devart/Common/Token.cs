namespace Devart.Common
{
    /// <summary>A token the <see cref="Lexer"/> read: kind, text, offset in the text, line and column (0-based).</summary>
    public class Token
    {
        public Token(TokenType type, string text, int position, int line, int column)
        {
            Type = type;
            Text = text;
            Position = position;
            Line = line;
            Column = column;
        }

        public TokenType Type { get; }

        public string Text { get; }

        public int Position { get; }

        public int Line { get; }

        public int Column { get; }

        public override string ToString() => Text;
    }
}
