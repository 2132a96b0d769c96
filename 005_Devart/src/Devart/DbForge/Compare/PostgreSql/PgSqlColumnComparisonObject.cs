/*
 * Defines a PostgreSQL column comparison type that only passes its IoC container to the base
 * ColumnComparisonObject and adds no behavior of its own.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.Repository;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql
{
	#region ColumnsComparisonObject

	public class PgSqlColumnComparisonObject : ColumnComparisonObject
	{
		public PgSqlColumnComparisonObject(IIocContainer container)
			: base(container)
		{
		}
	}
	#endregion
}
