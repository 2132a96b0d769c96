using System.Linq;
using Devart.DbForge.LanguageService.Lexer;

namespace Devart.DbForge.LanguageService.PgSql
{
	/// <summary>
	/// The PostgreSQL token source of the provider's container.
	/// </summary>
	public class PgSqlTokenSourceProvider : ITokenSourceProvider
	{
		public ISqlTokenSource GetTokens(string text, bool skipHidden)
		{
			var tokens = PgSqlLexer.Tokenize(text);
			if (skipHidden)
				tokens = tokens.Where(token => token.Type != TokenInfo.Whitespace && token.Type != TokenInfo.Comment).ToList();
			return new SqlTokenSource(text ?? string.Empty, tokens);
		}
	}
}
