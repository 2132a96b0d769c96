/*
 * Describes the PostgreSQL provider by passing its provider id, GUID and the name "PostgreSql" to
 * the base.
 */
using Devart.DbForge;

namespace ConnectionSettings
{
    internal class PgSqlDatabaseProvider : DatabaseProvider
    {
        public PgSqlDatabaseProvider() : base(Constants.PgSqlProviderId, Modules.PgSqlProviderGuid, "PostgreSql")
        {
        }
    }
}
