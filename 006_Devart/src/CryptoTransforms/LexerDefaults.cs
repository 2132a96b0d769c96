using System;
using System.Collections;
using Devart.Common;

namespace CryptoTransforms
{
  /// <summary>The lexer's default tables: standard SQL quotes, comments and punctuation, and no keywords.</summary>
  internal class LexerDefaults
  {
    public static readonly Hashtable Symbols = CreateSymbols();

    public static readonly Hashtable Keywords = new Hashtable(StringComparer.OrdinalIgnoreCase);

    private static Hashtable CreateSymbols()
    {
      Hashtable symbols = new Hashtable();
      symbols.Add("'", CommonLexem.StringQuote);
      symbols.Add("\"", CommonLexem.IdentQuote);
      symbols.Add("--", CommonLexem.InlineComment);
      symbols.Add("/*", CommonLexem.CommentBegin);
      symbols.Add("*/", CommonLexem.CommentEnd);
      foreach (DictionaryEntry entry in SqlLexem.symbols)
        symbols[entry.Key] = entry.Value;
      return symbols;
    }
  }
}
