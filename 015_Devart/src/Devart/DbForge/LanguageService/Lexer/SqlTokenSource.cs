using System.Collections;
using System.Collections.Generic;

namespace Devart.DbForge.LanguageService.Lexer
{
	/// <summary>
	/// The tokens of one text, read one by one or enumerated.
	/// </summary>
	public class SqlTokenSource : ISqlTokenSource, ITextSource
	{
		private readonly string text;
		private readonly IList<SqlToken> tokens;
		private int index = -1;

		public SqlTokenSource(string text, IList<SqlToken> tokens)
		{
			this.text = text;
			this.tokens = tokens;
		}

		public bool NextToken()
		{
			if (index < tokens.Count)
				index++;
			return index < tokens.Count;
		}

		public IToken CurrentToken
		{
			get { return index >= 0 && index < tokens.Count ? tokens[index] : null; }
		}

		public ITextSource TextSource
		{
			get { return this; }
		}

		public int TextLength
		{
			get { return text.Length; }
		}

		public IEnumerator<IToken> GetEnumerator()
		{
			foreach (SqlToken token in tokens)
				yield return token;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
