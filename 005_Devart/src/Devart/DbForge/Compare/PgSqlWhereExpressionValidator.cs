/*
 * Where-expression validator with two PostgreSQL probe queries, in which {0} takes the table and
 * {1} the filter expression.
 */
using Devart.DbForge.DbObjectModels.Controllers.PostgreSql;

namespace Devart.DbForge.Compare
{
	public sealed class PgSqlWhereExpressionValidator : WhereExpressionValidator
	{
		public PgSqlWhereExpressionValidator()
		{
			// With LIMIT 0 this query returns no rows; the CASE form below evaluates the
			// expression on at most one row.
			base.QueryTemplates.Add("SELECT * FROM {0} WHERE {1} LIMIT 0");
			base.QueryTemplates.Add("SELECT *, CASE WHEN ({1}) THEN 1 ELSE 0 END as Match FROM {0} LIMIT 1");
		}
	}
}
