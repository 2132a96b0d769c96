namespace Devart.DbForge.SqlComplete.Core.SqlParsing.Ast
{
    /// <summary>A token of SQL text: a word, a quoted identifier, a number, a string, or a symbol ("::" is one).</summary>
    public class SqlToken
    {
        public SqlToken(SqlTokenKind kind, string text, int start)
        {
            Kind = kind;
            Text = text;
            Start = start;
        }

        public SqlTokenKind Kind { get; }

        public string Text { get; }

        public int Start { get; }

        public int End => Start + Text.Length;

        public bool IsName => Kind == SqlTokenKind.Word || Kind == SqlTokenKind.QuotedIdentifier;

        public bool Is(string keyword) => Kind == SqlTokenKind.Word && string.Equals(Text, keyword, System.StringComparison.OrdinalIgnoreCase);

        public override string ToString() => Text;
    }
}
