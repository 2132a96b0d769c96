/*
 * Holds the token codes a SQL scanner can look up. Two static case-insensitive hashtables, filled
 * once by the static constructor, map punctuation strings and reserved words to integer constants.
 * Symbols take codes 1001 to 1010 and keywords 2001 to 2035, so the range alone tells a caller
 * which kind a code is.
 */
using System;
using System.Collections;
namespace Devart.Common {
	internal class SqlLexem {
		#region symbols
		/// <summary>
		/// Keys are one-character strings and values are boxed ints. A lookup such as symbols["("]
		/// yields the object 1009, which must be cast back to int, and a missing key yields null.
		/// </summary>
		public static Hashtable symbols = new Hashtable(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// OrdinalIgnoreCase makes "select", "Select" and "SELECT" all find 2028. Multi-word
		/// phrases such as ORDER BY are stored as separate words, so a scanner sees Order and then
		/// By.
		/// </summary>
		public static Hashtable keywords = new Hashtable(StringComparer.OrdinalIgnoreCase);
		public const int Asterisk = 1001;
		public const int Equal = 1002;
		public const int Colon = 1003;
		public const int Comma = 1004;
		public const int Dash = 1005;
		public const int Point = 1006;
		public const int Slash = 1007;
		public const int RightParenthesis = 1008;
		public const int LeftParenthesis = 1009;
		public const int Semicolon = 1010;
		#endregion

		#region keywords
		/// <summary>
		/// Keyword codes run without gaps from From (2001) to Rollback (2035). A new keyword needs
		/// the next free code and a matching Add in the static constructor.
		/// </summary>
		public const int From = 2001;
		public const int Where = 2002;
		public const int Order = 2003;
		public const int By = 2004;
		public const int Group = 2005;
		public const int Union = 2006;
		public const int As = 2007;
		public const int All = 2008;
		public const int Distinct = 2009;
		public const int Unique = 2010;
		public const int On = 2011;
		public const int Inner = 2012;
		public const int Left = 2013;
		public const int Right = 2014;
		public const int Outer = 2015;
		public const int Join = 2016;
		public const int Cross = 2017;
		public const int Null = 2018;
		public const int Or = 2019;
		public const int And = 2020;
		public const int Into = 2021;
		public const int Having = 2022;
		public const int Full = 2023;
		public const int Using = 2024;
		public const int Alter = 2025;
		public const int Create = 2026;
		public const int Drop = 2027;
		public const int Select = 2028;
		public const int Insert = 2029;
		public const int Delete = 2030;
		public const int Update = 2031;
		public const int With = 2032;
		public const int Truncate = 2033;
		public const int Commit = 2034;
		public const int Rollback = 2035;

		#endregion

		/// <summary>
		/// Every constant above gets exactly one entry. Hashtable.Add throws on a duplicate key, so
		/// listing a word twice would make the type initializer fail on first use of SqlLexem.
		/// </summary>
		static SqlLexem() {
			#region symbols
			symbols.Add("*", Asterisk);
			symbols.Add("=", Equal);
			symbols.Add(":", Colon);
			symbols.Add(",", Comma);
			symbols.Add("-", Dash);
			symbols.Add(".", Point);
			symbols.Add("/", Slash);
			symbols.Add("(", LeftParenthesis);
			symbols.Add(")", RightParenthesis);
			symbols.Add(";", Semicolon);
			#endregion
			#region keywords
			keywords.Add("SELECT", Select);
			keywords.Add("INSERT", Insert);
			keywords.Add("DELETE", Delete);
			keywords.Add("UPDATE", Update);
			keywords.Add("WITH", With);
			keywords.Add("TRUNCATE", Truncate);
			keywords.Add("COMMIT", Commit);
			keywords.Add("ROLLBACK", Rollback);
			keywords.Add("ALTER", Alter);
			keywords.Add("CREATE", Create);
			keywords.Add("DROP", Drop);
			keywords.Add("FROM", From);
			keywords.Add("WHERE", Where);
			keywords.Add("ORDER", Order);
			keywords.Add("BY", By);
			keywords.Add("GROUP", Group);
			keywords.Add("UNION", Union);
			keywords.Add("AS", As);
			keywords.Add("ALL", All);
			keywords.Add("DISTINCT", Distinct);
			keywords.Add("UNIQUE", Unique);
			keywords.Add("INNER", Inner);
			keywords.Add("FULL", Full);
			keywords.Add("LEFT", Left);
			keywords.Add("RIGHT", Right);
			keywords.Add("OUTER", Outer);
			keywords.Add("CROSS", Cross);
			keywords.Add("JOIN", Join);
			keywords.Add("NULL", Null);
			keywords.Add("OR", Or);
			keywords.Add("ON", On);
			keywords.Add("AND", And);
			keywords.Add("INTO", Into);
			keywords.Add("HAVING", Having);
			keywords.Add("USING", Using);
			#endregion
		}
	}
}
