namespace Devart.DbForge.PostgreSql
{
    /// <summary>The PostgreSQL column type compatibility (registered by 011 and 005; nothing resolves it).</summary>
    public class PgSqlTypesCompatibility : TypesCompatibility
    {
    }
}
