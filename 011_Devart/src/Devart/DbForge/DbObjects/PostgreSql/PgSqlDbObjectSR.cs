namespace Devart.DbForge.DbObjects.PostgreSql
{
    /// <summary>Labels of the PostgreSQL Database Explorer objects.</summary>
    internal static class PgSqlDbObjectSR
    {
        /// <summary>The folder that holds pg_catalog, information_schema and the pg_toast/pg_temp schemas.</summary>
        public static string SystemSchemas => "System Schemas";
    }
}
