namespace CryptoTransforms
{
  /// <summary>A token read from the text by the Lexer.</summary>
  internal class Token : LexerState
  {
    public Token(SqlTokenKind kind, object text, int id, int start, int end, int lineStart, int line, int endLineStart, int endLine)
      : base(kind, text, id, start, end, lineStart, line, endLineStart, endLine)
    {
    }
  }
}
