namespace Devart.DbForge.PostgreSql
{
    /// <summary>Texts of the PostgreSQL data comparison pages.</summary>
    internal static class PgSqlCompareRes
    {
        public static string PgSqlDataComparisonMappingPage_biMapOwners_Caption => "Map &Schemas...";
        public static string PgSqlDataComparisonMappingPage_biMapOwners_Hint => "Show Schema Mapping Dialog";
    }
}
