using System;
using System.Reflection;
using Devart.DbForge.LanguageService.Lexer;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class PgSqlTokens
	{
		/// <summary>
		/// Token names indexed by token number (0..TildeEqual): the lexer's token types, then the
		/// names of the constants of this class.
		/// </summary>
		public static string[] TokenNames;

		/// <summary>
		/// Texts of the symbol tokens ExclamationPoint (56) .. Circumflex (116), in number order.
		/// </summary>
		private static readonly string[] LowSymbols = {
			"!", "!!", "!=", "!~", "!~*", "#", "##", "#-", "#>", "#>>", "#variable_conflict", "%", "&", "&&", "&<", "&<|", "&>",
			"(", ")", "*", "+", ",", "-", "->", "->>", ".", "..", "/", ":", "::", ":=",
			"<", "<->", "<<", "<<=", "<<|", "<=", "<>", "<@", "<^", "=", ">", ">=", ">>", ">>=", ">^",
			"?", "?#", "?&", "?-", "?-|", "?|", "?||", "@", "@-@", "@>", "@@", "@@@", "[", "]", "^"
		};

		/// <summary>
		/// Texts of the symbol tokens Pipe (1436) .. TildeEqual (1444), in number order.
		/// </summary>
		private static readonly string[] HighSymbols = { "|", "|&>", "|/", "|>>", "||", "||/", "~", "~*", "~=" };

		/// <summary>
		/// Fills the token tree: the symbols with their texts, every other constant as its name in
		/// lower case (Current_user gives current_user).
		/// </summary>
		private static void N3()
		{
			TokenTree tree = new TokenTree();
			string[] names = new string[TildeEqual + 1];
			foreach (FieldInfo field in typeof(TokenInfo).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (field.IsLiteral && field.FieldType == typeof(int))
					names[(int)field.GetRawConstantValue()] = field.Name;
			}
			foreach (FieldInfo field in typeof(PgSqlTokens).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (!field.IsLiteral || field.FieldType != typeof(int))
					continue;
				int id = (int)field.GetRawConstantValue();
				names[id] = field.Name;
				string text;
				if (id <= Circumflex)
					text = LowSymbols[id - ExclamationPoint];
				else if (id >= Pipe)
					text = HighSymbols[id - Pipe];
				else
					text = field.Name.ToLowerInvariant();
				tree.Add(text, id);
			}
			TokenNames = names;
			Categories = new TokenCategoryVersions[0];
			Tokens = tree;
		}
	}
}
