namespace Devart.DbForge.LanguageService.Lexer
{
	/// <summary>
	/// A token of SQL text and where it starts.
	/// </summary>
	public class SqlToken : IToken
	{
		public SqlToken(int type, string text, int startIndex)
		{
			Type = type;
			Text = text;
			StartIndex = startIndex;
		}

		public int Type { get; private set; }

		public string Text { get; private set; }

		public int StartIndex { get; private set; }

		public override string ToString()
		{
			return Type + " " + Text;
		}
	}
}
