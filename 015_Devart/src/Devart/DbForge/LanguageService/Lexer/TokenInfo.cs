namespace Devart.DbForge.LanguageService.Lexer
{
	/// <summary>
	/// The token types the lexer gives besides the keyword and symbol numbers of a dialect.
	/// </summary>
	public static class TokenInfo
	{
		public const int UnknownToken = 4;
		public const int BackSlash = 5;
		public const int DecimalNumber = 6;
		public const int IntegerDecimalNumber = 9;
		public const int Comment = 11;
		public const int Whitespace = 13;
		public const int NationalString = 14;
		public const int Identifier = 15;
		public const int SingleQuotedString = 17;
		public const int DoubleQuotedString = 18;
		public const int CustomQuotedString = 19;
		public const int StatementDelimiter = 25;
		public const int Parameter = 27;

		/// <summary>
		/// True for string literals: '...', E'...', N'...' and dollar-quoted text.
		/// </summary>
		public static bool IsString(int type)
		{
			return type == SingleQuotedString || type == NationalString || type == CustomQuotedString;
		}
	}
}
