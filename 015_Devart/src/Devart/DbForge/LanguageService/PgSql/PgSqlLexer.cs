using System.Collections.Generic;
using Devart.DbForge.LanguageService.Lexer;

namespace Devart.DbForge.LanguageService.PgSql
{
	/// <summary>
	/// Splits PostgreSQL text into tokens: white space (line breaks included) and comments, words
	/// (keywords by PgSqlTokens.Tokens, else identifiers), quoted identifiers, strings, dollar-quoted
	/// text, numbers, parameters and operators (longest known symbol).
	/// </summary>
	public static class PgSqlLexer
	{
		public static List<SqlToken> Tokenize(string text)
		{
			var tokens = new List<SqlToken>();
			text = text ?? string.Empty;
			int pos = 0;
			while (pos < text.Length)
			{
				int start = pos;
				int type = Scan(text, ref pos);
				tokens.Add(new SqlToken(type, text.Substring(start, pos - start), start));
			}
			return tokens;
		}

		private static int Scan(string text, ref int pos)
		{
			char c = text[pos];
			char next = pos + 1 < text.Length ? text[pos + 1] : '\0';
			if (char.IsWhiteSpace(c))
			{
				while (pos < text.Length && char.IsWhiteSpace(text[pos]))
					pos++;
				return TokenInfo.Whitespace;
			}
			if (c == '-' && next == '-')
			{
				while (pos < text.Length && text[pos] != '\r' && text[pos] != '\n')
					pos++;
				return TokenInfo.Comment;
			}
			if (c == '/' && next == '*')
			{
				// Block comments nest in PostgreSQL.
				int level = 0;
				while (pos < text.Length)
				{
					if (text[pos] == '/' && pos + 1 < text.Length && text[pos + 1] == '*')
					{
						level++;
						pos += 2;
					}
					else if (text[pos] == '*' && pos + 1 < text.Length && text[pos + 1] == '/')
					{
						pos += 2;
						if (--level == 0)
							break;
					}
					else
						pos++;
				}
				return TokenInfo.Comment;
			}
			if (c == '\'')
			{
				ScanQuoted(text, ref pos, '\'', false);
				return TokenInfo.SingleQuotedString;
			}
			if ((c == 'E' || c == 'e') && next == '\'')
			{
				pos++;
				ScanQuoted(text, ref pos, '\'', true);
				return TokenInfo.SingleQuotedString;
			}
			if ((c == 'N' || c == 'n') && next == '\'')
			{
				pos++;
				ScanQuoted(text, ref pos, '\'', false);
				return TokenInfo.NationalString;
			}
			if (c == '"')
			{
				ScanQuoted(text, ref pos, '"', false);
				return TokenInfo.DoubleQuotedString;
			}
			if (c == '$')
			{
				if (char.IsDigit(next))
				{
					pos++;
					while (pos < text.Length && char.IsDigit(text[pos]))
						pos++;
					return TokenInfo.Parameter;
				}
				int tagEnd = pos + 1;
				while (tagEnd < text.Length && (TokenTree.IsWordStart(text[tagEnd]) || (tagEnd > pos + 1 && char.IsDigit(text[tagEnd]))))
					tagEnd++;
				if (tagEnd < text.Length && text[tagEnd] == '$')
				{
					string tag = text.Substring(pos, tagEnd - pos + 1);
					int close = text.IndexOf(tag, tagEnd + 1, System.StringComparison.Ordinal);
					pos = close < 0 ? text.Length : close + tag.Length;
					return TokenInfo.CustomQuotedString;
				}
			}
			if (char.IsDigit(c) || (c == '.' && char.IsDigit(next)))
				return ScanNumber(text, ref pos);
			if (TokenTree.IsWordStart(c))
			{
				int start = pos;
				while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '$'))
					pos++;
				int id = PgSqlTokens.Tokens.Find(text.Substring(start, pos - start));
				return id < 0 ? TokenInfo.Identifier : id;
			}
			if (c == ';')
			{
				pos++;
				return TokenInfo.StatementDelimiter;
			}
			int length;
			int symbol = PgSqlTokens.Tokens.FindSymbol(text, pos, out length);
			if (symbol >= 0)
			{
				pos += length;
				return symbol;
			}
			pos++;
			return c == '\\' ? TokenInfo.BackSlash : TokenInfo.UnknownToken;
		}

		/// <summary>
		/// Reads a quoted text from its opening quote; a doubled quote stands for one, and with
		/// backslashes a backslash escapes the next character. An unclosed text runs to the end.
		/// </summary>
		private static void ScanQuoted(string text, ref int pos, char quote, bool backslashes)
		{
			pos++;
			while (pos < text.Length)
			{
				char c = text[pos++];
				if (backslashes && c == '\\')
					pos++;
				else if (c == quote)
				{
					if (pos < text.Length && text[pos] == quote)
						pos++;
					else
						return;
				}
			}
			if (pos > text.Length)
				pos = text.Length;
		}

		private static int ScanNumber(string text, ref int pos)
		{
			bool isDecimal = false;
			while (pos < text.Length && char.IsDigit(text[pos]))
				pos++;
			// "1..2" is a range: the dot pair stays a symbol.
			if (pos < text.Length && text[pos] == '.' && !(pos + 1 < text.Length && text[pos + 1] == '.'))
			{
				isDecimal = true;
				pos++;
				while (pos < text.Length && char.IsDigit(text[pos]))
					pos++;
			}
			if (pos < text.Length && (text[pos] == 'e' || text[pos] == 'E'))
			{
				int exponent = pos + 1;
				if (exponent < text.Length && (text[exponent] == '+' || text[exponent] == '-'))
					exponent++;
				if (exponent < text.Length && char.IsDigit(text[exponent]))
				{
					isDecimal = true;
					pos = exponent;
					while (pos < text.Length && char.IsDigit(text[pos]))
						pos++;
				}
			}
			return isDecimal ? TokenInfo.DecimalNumber : TokenInfo.IntegerDecimalNumber;
		}
	}
}
