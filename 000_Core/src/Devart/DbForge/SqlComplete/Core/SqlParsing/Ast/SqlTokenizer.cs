using System.Collections.Generic;

namespace Devart.DbForge.SqlComplete.Core.SqlParsing.Ast
{
    /// <summary>Splits SQL text into tokens, skipping blanks and comments; an unclosed quote runs to the end.</summary>
    public static class SqlTokenizer
    {
        public static List<SqlToken> Tokenize(string text)
        {
            var tokens = new List<SqlToken>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && i + 1 < text.Length && text[i + 1] == '-')
                {
                    while (i < text.Length && text[i] != '\n')
                        i++;
                }
                else if (c == '/' && i + 1 < text.Length && text[i + 1] == '*')
                {
                    int end = text.IndexOf("*/", i + 2, System.StringComparison.Ordinal);
                    i = end < 0 ? text.Length : end + 2;
                }
                else if (c == '"' || c == '\'')
                {
                    for (i++; i < text.Length; i++)
                    {
                        if (text[i] == c && i + 1 < text.Length && text[i + 1] == c)
                            i++;
                        else if (text[i] == c)
                        {
                            i++;
                            break;
                        }
                    }
                    tokens.Add(new SqlToken(c == '"' ? SqlTokenKind.QuotedIdentifier : SqlTokenKind.String, text.Substring(start, i - start), start));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '$'))
                        i++;
                    tokens.Add(new SqlToken(SqlTokenKind.Word, text.Substring(start, i - start), start));
                }
                else if (char.IsDigit(c))
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '.'))
                        i++;
                    tokens.Add(new SqlToken(SqlTokenKind.Number, text.Substring(start, i - start), start));
                }
                else if (c == ':' && i + 1 < text.Length && text[i + 1] == ':')
                {
                    i += 2;
                    tokens.Add(new SqlToken(SqlTokenKind.Symbol, "::", start));
                }
                else
                {
                    i++;
                    tokens.Add(new SqlToken(SqlTokenKind.Symbol, c.ToString(), start));
                }
            }
            return tokens;
        }
    }
}
