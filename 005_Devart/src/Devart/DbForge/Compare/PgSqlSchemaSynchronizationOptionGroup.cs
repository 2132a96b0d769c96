/*
 * Names this option group PgSqlSchemaSynchronization, matching
 * PgSqlSchemaComparison.SyncOptionsId.
 */
using Devart.DbForge.Compare.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
	[OptionGroup(Name = "PgSqlSchemaSynchronization")]
	public class PgSqlSchemaSynchronizationOptionGroup : SchemaSynchronizationOptionGroup
	{
	}
}
