/*
 * Schema mapping for PostgreSQL data comparison. NameComparisonCaseType is Ordinal, so names match
 * case-sensitively, and the schemas map created by PgSqlSchemaMappingData uses the
 * invariant-culture comparer, which is also case-sensitive. Clone creates a new
 * PgSqlSchemaMappingData and lets CopyTo fill it, so the copy is of this type rather than of the
 * base type.
 */
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.DbObjectModels.PostgreSql;
using System.Collections.Generic;
using Devart.Shell;
using Devart.DbForge.Compare.PostgreSql;
using CompareAdapters;

namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlSchemaMapping : SchemaMapping<DataComparisonObject>
	{
		public PgSqlSchemaMapping( IIocContainer container )
			: base( container )
		{ }

		protected override ISchemaMappingData CreateSchemaMappingData()
		{
			return new PgSqlSchemaMappingData();
		}

		protected override System.StringComparison NameComparisonCaseType
		{
			get { return System.StringComparison.Ordinal; }
		}
	}
}

namespace CompareAdapters
{
	internal class PgSqlSchemaMappingData : global::Devart.DbForge.Compare.SchemaMappingData
	{
		protected override Dictionary<string, System.Collections.Generic.IList<global::Devart.DbForge.SchemaMappingObject>> CreateSchemasMap()
		{
			return new Dictionary<string, System.Collections.Generic.IList<global::Devart.DbForge.SchemaMappingObject>>(System.StringComparer.InvariantCulture);
		}

		public override object Clone()
		{
			ISchemaMappingData schemaMapping = new PgSqlSchemaMappingData();
			CopyTo( schemaMapping );
			return schemaMapping;
		}
	}
}
