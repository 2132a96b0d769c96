/*
 * Extra PostgreSQL object property keys: transform type and ancestor table.
 */
namespace Devart.DbForge
{
	public class PgSqlObjectProperties : DbObjectProperties
	{
		public const string TransformType = "TransformType";
		public const string AncestorTable = "AncestorTable";
	}
}
