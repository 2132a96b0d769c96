using System;
using System.Collections.Generic;

namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// Maps token texts to token numbers: words in any case, symbols exactly.
	/// </summary>
	public class TokenTree
	{
		private readonly Dictionary<string, int> words = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, int> symbols = new Dictionary<string, int>(StringComparer.Ordinal);
		private int maxSymbolLength;

		public void Add(string text, int id)
		{
			if (IsWordStart(text[0]))
				words[text] = id;
			else
			{
				symbols[text] = id;
				maxSymbolLength = Math.Max(maxSymbolLength, text.Length);
			}
		}

		/// <summary>
		/// The number of a word or symbol; -1 when the text is no token.
		/// </summary>
		public int Find(string text)
		{
			int id;
			if (string.IsNullOrEmpty(text))
				return -1;
			if (words.TryGetValue(text, out id) || symbols.TryGetValue(text, out id))
				return id;
			return -1;
		}

		/// <summary>
		/// The longest symbol at the position of the text; -1 (length 0) when none starts there.
		/// </summary>
		public int FindSymbol(string text, int start, out int length)
		{
			for (length = Math.Min(maxSymbolLength, text.Length - start); length > 0; length--)
			{
				int id;
				if (symbols.TryGetValue(text.Substring(start, length), out id))
					return id;
			}
			return -1;
		}

		public static bool IsWordStart(char c)
		{
			return char.IsLetter(c) || c == '_';
		}
	}
}
