using System.Collections.Generic;
using System.Text;
using Devart.DbForge.LanguageService.Lexer;

namespace Devart.DbForge.LanguageService.PgSql
{
	/// <summary>
	/// Formats PostgreSQL text by its tokens: white space between tokens becomes one space (none
	/// inside parentheses, before commas, dots and ::), line breaks are kept (at most one empty
	/// line), every line is indented by its depth of parentheses, a statement and a line comment
	/// end their line, the column list of CREATE TABLE is stacked, and keywords take the
	/// profile's case.
	/// </summary>
	public class PgSqlCodeFormatter : ICodeFormatter
	{
		private readonly PgSqlFormatProfile profile;

		public PgSqlCodeFormatter()
			: this(new PgSqlFormatProfile())
		{
		}

		/// <summary>
		/// With a null profile (as when the container hands a null argument on) the default profile applies.
		/// </summary>
		public PgSqlCodeFormatter(PgSqlFormatProfile profile)
		{
			this.profile = profile ?? new PgSqlFormatProfile();
		}

		public string FormatText(string text)
		{
			var result = new StringBuilder();
			var stackedFrames = new Stack<bool>();
			int lineStart = 0;
			int breaks = 0;
			bool space = false;
			SqlToken previous = null;
			// The statement's words at depth 0 so far, to find the column list of CREATE TABLE.
			bool createStatement = false;
			bool tableSeen = false;
			bool columnListSeen = false;
			foreach (SqlToken token in PgSqlLexer.Tokenize(text))
			{
				if (token.Type == TokenInfo.Whitespace)
				{
					int lines = CountLineBreaks(token.Text);
					if (lines > 0)
						breaks = System.Math.Max(breaks, System.Math.Min(lines, 2));
					space = true;
					continue;
				}
				bool stacked = stackedFrames.Count > 0 && stackedFrames.Peek();
				bool opensStacked = false;
				if (token.Type == PgSqlTokens.LeftParenthesis && stackedFrames.Count == 0 && tableSeen && !columnListSeen)
				{
					columnListSeen = true;
					opensStacked = profile.CreateTable_ColumnList_Stack;
				}
				if (token.Type == PgSqlTokens.RightParenthesis && stacked)
					breaks = System.Math.Max(breaks, 1);

				int depth = stackedFrames.Count - (token.Type == PgSqlTokens.RightParenthesis && stackedFrames.Count > 0 ? 1 : 0);
				if (result.Length > 0 && breaks > 0)
				{
					for (int i = 0; i < breaks; i++)
						result.AppendLine();
					lineStart = result.Length;
					result.Append(' ', depth * profile.IndentSize);
				}
				else if (result.Length > lineStart && NeedsSpace(previous, token, space, opensStacked))
					result.Append(' ');
				result.Append(ApplyCase(token));
				breaks = 0;
				space = false;

				if (token.Type == PgSqlTokens.LeftParenthesis)
					stackedFrames.Push(opensStacked);
				else if (token.Type == PgSqlTokens.RightParenthesis && stackedFrames.Count > 0)
					stackedFrames.Pop();
				if (opensStacked || (token.Type == PgSqlTokens.Comma && stacked) || IsLineComment(token))
					breaks = 1;
				if (token.Type == TokenInfo.StatementDelimiter && stackedFrames.Count == 0)
				{
					breaks = 1;
					createStatement = tableSeen = columnListSeen = false;
					previous = null;
					continue;
				}
				if (stackedFrames.Count == 0 && token.Type != TokenInfo.Comment)
				{
					if (previous == null)
						createStatement = token.Type == PgSqlTokens.Create;
					else if (createStatement && token.Type == PgSqlTokens.Table)
						tableSeen = true;
				}
				if (token.Type != TokenInfo.Comment)
					previous = token;
			}
			return result.ToString();
		}

		private static int CountLineBreaks(string whitespace)
		{
			int count = 0;
			for (int i = 0; i < whitespace.Length; i++)
			{
				if (whitespace[i] == '\n' || (whitespace[i] == '\r' && (i + 1 == whitespace.Length || whitespace[i + 1] != '\n')))
					count++;
			}
			return count;
		}

		private static bool IsLineComment(SqlToken token)
		{
			return token.Type == TokenInfo.Comment && token.Text.StartsWith("--");
		}

		private static bool NeedsSpace(SqlToken previous, SqlToken token, bool space, bool opensStacked)
		{
			switch (token.Type)
			{
				case PgSqlTokens.Comma:
				case TokenInfo.StatementDelimiter:
				case PgSqlTokens.RightParenthesis:
				case PgSqlTokens.RightSquareBracket:
				case PgSqlTokens.Dot:
				case PgSqlTokens.DoubleColon:
					return false;
				case PgSqlTokens.LeftParenthesis:
					if (opensStacked)
						return true;
					break;
			}
			if (previous != null)
			{
				switch (previous.Type)
				{
					case PgSqlTokens.LeftParenthesis:
					case PgSqlTokens.LeftSquareBracket:
					case PgSqlTokens.Dot:
					case PgSqlTokens.DoubleColon:
						return false;
					case PgSqlTokens.Comma:
						return true;
				}
			}
			return space;
		}

		private string ApplyCase(SqlToken token)
		{
			if (token.Type < PgSqlTokens.ExclamationPoint || !TokenTree.IsWordStart(token.Text[0]))
				return token.Text;
			switch (profile.TextCase_Keywords)
			{
				case TextCase.Upper:
					return token.Text.ToUpperInvariant();
				case TextCase.Lower:
					return token.Text.ToLowerInvariant();
				default:
					return token.Text;
			}
		}
	}
}
