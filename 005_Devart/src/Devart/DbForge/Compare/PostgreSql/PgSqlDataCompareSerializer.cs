/*
 * Makes data-compare deserialization build PostgreSQL metadata providers from a schema name and a
 * connection support.
 */
namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlDataCompareSerializer : DataCompareSerializer
	{
		public override DatabaseMetadataProvider CreateDatabaseProvider( string schemaName, Devart.DbForge.IDataConnectionSupport connectionSupport )
		{
			return new PgSqlDatabaseMetadataProvider( schemaName, connectionSupport );
		}
	}
}
