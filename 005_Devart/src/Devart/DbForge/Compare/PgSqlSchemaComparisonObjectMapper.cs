/*
 * Schema-comparison object mapper that only passes the container to its base.
 */
using Devart.Shell;

namespace Devart.DbForge.Compare
{
	public class PgSqlSchemaComparisonObjectMapper : SchemaComparisonObjectMapper
	{
		public PgSqlSchemaComparisonObjectMapper(IIocContainer container) : base(container)
		{
		}
	}
}
