/*
 * Gives PgSqlTokens a public parameterless constructor with an empty body.
 */
using Devart.DbForge.LanguageService;

namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class PgSqlTokens
	{
		public PgSqlTokens()
		{
		}
	}
}
