/*
 * Runs one-time static initialization of PgSqlTokens before the type's first use.
 */
namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class PgSqlTokens
	{
		static PgSqlTokens()
		{
			N3();
		}
	}
}
