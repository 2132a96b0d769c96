/*
 * Schema comparison whose option ids select the PgSqlSchemaComparison and
 * PgSqlSchemaSynchronization option groups, and whose object-type filter is a plain settable
 * field.
 */
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Synchronization.Schema;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
	public class PgSqlSchemaComparison : SchemaComparison
	{
		private string[] objectTypeFilter;

		private readonly string[] supportedObjectTypes;

		public override string[] ObjectTypeFilter
		{
			get
			{
				return this.objectTypeFilter;
			}
			set
			{
				this.objectTypeFilter = value;
			}
		}

		public override string ComparisonOptionsId
		{
			get
			{
				// Same string as the OptionGroup name on PgSqlSchemaComparisonOptionGroup.
				return "PgSqlSchemaComparison";
			}
		}

		public override string[] SupportedObjectTypes
		{
			get
			{
				return this.supportedObjectTypes;
			}
		}

		protected override string SyncOptionsId
		{
			get
			{
				// Same string as the OptionGroup name on PgSqlSchemaSynchronizationOptionGroup.
				return "PgSqlSchemaSynchronization";
			}
		}

		public PgSqlSchemaComparison(IIocContainer container) : base(container)
		{
		}
	}
}
