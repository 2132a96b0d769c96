/*
 * Gives the generic connectable command-line helper a PostgreSQL-specific type without adding
 * behavior.
 */
namespace Devart.DbForge.PostgreSql
{
    public class PgSqlServerConnectableCommandLineHelper : ConnectableCommandLineHelper
    {
        public PgSqlServerConnectableCommandLineHelper()
        {
        }
    }
}
