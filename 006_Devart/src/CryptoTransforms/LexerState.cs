namespace CryptoTransforms
{
  /// <summary>
  /// A token the Lexer returns: its kind, text, keyword or symbol code, and where it stands in
  /// the text (offsets and lines).
  /// </summary>
  internal class LexerState
  {
    /// <summary>The state before any token is read.</summary>
    public static readonly LexerState Empty = new LexerState(SqlTokenKind.Undefined, string.Empty, 0, 0, 0, 0, 0, 0, 0);

    /// <summary>Returned once the text is used up.</summary>
    public static readonly LexerState EndOfText = new LexerState(SqlTokenKind.EndOfText, string.Empty, 0, 0, 0, 0, 0, 0, 0);

    private readonly SqlTokenKind kind;
    private readonly object value;
    private readonly string text;
    private readonly int id;
    private readonly int start;
    private readonly int end;
    private readonly int lineStart;
    private readonly int line;
    private readonly int endLineStart;
    private readonly int endLine;

    protected LexerState(SqlTokenKind kind, object value, int id, int start, int end, int lineStart, int line, int endLineStart, int endLine)
    {
      this.kind = kind;
      this.value = value;
      text = value == null ? string.Empty : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
      this.id = id;
      this.start = start;
      this.end = end;
      this.lineStart = lineStart;
      this.line = line;
      this.endLineStart = endLineStart;
      this.endLine = endLine;
    }

    public SqlTokenKind Kind { get { return kind; } }

    /// <summary>The keyword or symbol code; 0 for other tokens.</summary>
    public int Id { get { return id; } }

    /// <summary>The keyword or symbol code when the token has one, else its text.</summary>
    public object Value { get { return id != 0 ? (object)id : value; } }

    public int Start { get { return start; } }
    public int End { get { return end; } }
    public int Length { get { return end - start; } }
    public int LineStart { get { return lineStart; } }
    public int Line { get { return line; } }
    public int EndLineStart { get { return endLineStart; } }
    public int EndLine { get { return endLine; } }

    public int GetEndLineStart() { return endLineStart; }

    public int GetEndLineNumber() { return endLine; }

    public override string ToString()
    {
      return text;
    }
  }
}
