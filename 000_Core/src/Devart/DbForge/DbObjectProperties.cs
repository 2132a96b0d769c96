namespace Devart.DbForge
{
	/// <summary>
	/// Base of the provider database object property names (Devart.DbForge.PgSqlObjectProperties derives from it).
	/// </summary>
	public class DbObjectProperties
	{
	}
}
