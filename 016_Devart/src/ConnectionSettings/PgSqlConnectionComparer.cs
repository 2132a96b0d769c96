/*
 * Decides whether two PostgreSQL connection strings refer to the same port, user, host and
 * database, after CreateStringBuilder parses each one into a PgSqlConnectionStringBuilder.
 */
using System.Data.Common;
using DbConnectionStringBuilder = System.Data.Common.DbConnectionStringBuilder;
using Devart.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge.Provider;

namespace ConnectionSettings
{
    internal class PgSqlConnectionComparer : ConnectionStringComparer
    {
        protected override bool Compare(DbConnectionStringBuilder a, DbConnectionStringBuilder b)
        {
            PgSqlConnectionStringBuilder pgSqlConnectionStringBuilder = (PgSqlConnectionStringBuilder)a;
            // A null or empty host is set to "(local)" on the builder itself, so an omitted host
            // and an explicit "(local)" compare as equal.
            if (string.IsNullOrEmpty(pgSqlConnectionStringBuilder.Host))
            {
                pgSqlConnectionStringBuilder.Host = "(local)";
            }
            PgSqlConnectionStringBuilder pgSqlConnectionStringBuilder2 = (PgSqlConnectionStringBuilder)b;
            if (string.IsNullOrEmpty(pgSqlConnectionStringBuilder2.Host))
            {
                pgSqlConnectionStringBuilder2.Host = "(local)";
            }
            // The port is checked first. The user id is passed to Utils.Compare with false, and
            // the host and database with true.
            return pgSqlConnectionStringBuilder2.Port == pgSqlConnectionStringBuilder.Port && Utils.Compare(pgSqlConnectionStringBuilder2.UserId, pgSqlConnectionStringBuilder.UserId, false) && Utils.Compare(pgSqlConnectionStringBuilder2.Host, pgSqlConnectionStringBuilder.Host, true) && Utils.Compare(pgSqlConnectionStringBuilder2.Database, pgSqlConnectionStringBuilder.Database, true);
        }

        /// <summary>
        /// Compare casts both of its arguments to PgSqlConnectionStringBuilder, so a builder of any
        /// other type throws InvalidCastException there.
        /// </summary>
        protected override DbConnectionStringBuilder CreateStringBuilder(string connectionString)
        {
            return new PgSqlConnectionStringBuilder(connectionString);
        }
    }
}
