/*
 * Names this option group PgSqlSchemaComparison, the id PgSqlSchemaComparison.ComparisonOptionsId
 * returns.
 */
using Devart.DbForge.Compare.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
	[OptionGroup(Name = "PgSqlSchemaComparison")]
	public class PgSqlSchemaComparisonOptionGroup : SchemaComparisonOptionGroup
	{
	}
}
