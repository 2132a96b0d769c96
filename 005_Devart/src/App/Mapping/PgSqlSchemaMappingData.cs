/*
 * Schema mapping data for PostgreSQL whose schema map compares names case-sensitively using
 * invariant-culture rules.
 */
using System;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.Compare;

namespace App.Mapping
{
	internal class PgSqlSchemaMappingData : SchemaMappingData
	{
		protected override Dictionary<string, IList<SchemaMappingObject>> CreateSchemasMap()
		{
			return new Dictionary<string, IList<SchemaMappingObject>>(StringComparer.InvariantCulture);
		}

		public override object Clone()
		{
			// Creating this concrete type keeps the clone PostgreSQL-specific before CopyTo fills
			// it.
			ISchemaMappingData res = new PgSqlSchemaMappingData();
			CopyTo(res);

			return res;
		}
	}
}
