using System;
using System.Collections;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>PostgreSQL's lexer tables: its quotes, comments and operators, and its reserved words.</summary>
  internal class PgSqlLexem
  {
    public static readonly Hashtable symbols = CreateSymbols();

    public static readonly Hashtable keywords = CreateKeywords();

    private static Hashtable CreateSymbols()
    {
      Hashtable table = new Hashtable();
      table.Add("'", CommonLexem.StringQuote);
      table.Add("\"", CommonLexem.IdentQuote);
      table.Add("--", CommonLexem.InlineComment);
      table.Add("/*", CommonLexem.CommentBegin);
      table.Add("*/", CommonLexem.CommentEnd);
      string[] operators = { "*", "=", ":", ",", "-", ".", "/", "(", ")", ";", "+", "<", ">", "<=", ">=", "<>", "!=", "::", "[", "]", "%", "^", "|", "||", "&", "~", "!", "@", "#", "$", "?", "{", "}" };
      for (int i = 0; i < operators.Length; i++)
        table.Add(operators[i], 1001 + i);
      return table;
    }

    /// <summary>The words PostgreSQL reserves (they need quotes as names).</summary>
    private static Hashtable CreateKeywords()
    {
      string[] words =
      {
        "ALL", "ANALYSE", "ANALYZE", "AND", "ANY", "ARRAY", "AS", "ASC", "ASYMMETRIC", "AUTHORIZATION", "BINARY", "BOTH", "CASE", "CAST",
        "CHECK", "COLLATE", "COLLATION", "COLUMN", "CONCURRENTLY", "CONSTRAINT", "CREATE", "CROSS", "CURRENT_CATALOG", "CURRENT_DATE",
        "CURRENT_ROLE", "CURRENT_SCHEMA", "CURRENT_TIME", "CURRENT_TIMESTAMP", "CURRENT_USER", "DEFAULT", "DEFERRABLE", "DESC",
        "DISTINCT", "DO", "ELSE", "END", "EXCEPT", "FALSE", "FETCH", "FOR", "FOREIGN", "FREEZE", "FROM", "FULL", "GRANT", "GROUP",
        "HAVING", "ILIKE", "IN", "INITIALLY", "INNER", "INTERSECT", "INTO", "IS", "ISNULL", "JOIN", "LATERAL", "LEADING", "LEFT", "LIKE",
        "LIMIT", "LOCALTIME", "LOCALTIMESTAMP", "NATURAL", "NOT", "NOTNULL", "NULL", "OFFSET", "ON", "ONLY", "OR", "ORDER", "OUTER",
        "OVERLAPS", "PLACING", "PRIMARY", "REFERENCES", "RETURNING", "RIGHT", "SELECT", "SESSION_USER", "SIMILAR", "SOME", "SYMMETRIC",
        "TABLE", "TABLESAMPLE", "THEN", "TO", "TRAILING", "TRUE", "UNION", "UNIQUE", "USER", "USING", "VARIADIC", "VERBOSE", "WHEN",
        "WHERE", "WINDOW", "WITH"
      };
      Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
      for (int i = 0; i < words.Length; i++)
        table.Add(words[i], 2001 + i);
      return table;
    }
  }
}
