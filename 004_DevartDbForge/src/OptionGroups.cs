/*
 * Names the option groups for PostgreSQL comparison, synchronization, formatting and profiling.
 */
namespace Devart.DbForge
{
	public class OptionGroups : CommonOptionGroups
	{
		public const string PgSqlDataComparison = "PgSqlDataComparison";
		public const string PgSqlSchemaComparison = "PgSqlSchemaComparison";
		public const string PgSqlSchemaSynchronization = "PgSqlSchemaSynchronization";
		public const string PgSqlDataSynchronization = "PgSqlDataSynchronization";

		/// <summary>
		/// Holds the same string as PgSqlSchemaSynchronization, so both constants address one
		/// option group.
		/// </summary>
		public const string PgSqlSchemasSynchronization = "PgSqlSchemaSynchronization";
		public const string PgSqlDataCompareDocument = "PgSqlDataCompareDocument";

		public const string PgSqlDataGenerationSync = "PgSqlServerDataGenerationSync";

		public const string Formatting = "PgSqlFormatting";

		public const string QueryProfiler = "PostgreSqlProfiler";
	}
}
