using System.Collections;

namespace CryptoTransforms
{
  /// <summary>The lexer tables the provider uses for PostgreSQL text.</summary>
  internal class LexerConfig
  {
    public static Hashtable Keywords
    {
      get { return Devart.Data.PostgreSql.PgSqlLexem.keywords; }
    }

    public static Hashtable Symbols
    {
      get { return Devart.Data.PostgreSql.PgSqlLexem.symbols; }
    }
  }
}
