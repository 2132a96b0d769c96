/*
 * Decides whether two PostgreSQL connection strings refer to the same connection. It compares
 * port, user ID, host and database, after treating an empty host as "(local)".
 */
using System.Data.Common;
using Devart.Common;
using Devart.Data.PostgreSql;
using Devart.DbForge.Provider;

namespace Devart.DbForge.PostgreSql
{
	internal class PgConnectionStringComparer : ConnectionStringComparer
	{
		protected override bool Compare(DbConnectionStringBuilder builder1, DbConnectionStringBuilder builder2)
		{
			PgSqlConnectionStringBuilder left = (PgSqlConnectionStringBuilder) builder1;
			// The "(local)" default is written into the builders that were passed in, so their
			// Host is set after the call.
			if (string.IsNullOrEmpty(left.Host))
				left.Host = "(local)";
			PgSqlConnectionStringBuilder right = (PgSqlConnectionStringBuilder) builder2;
			if (string.IsNullOrEmpty(right.Host))
				right.Host = "(local)";
			return right.Port == left.Port && Utils.Compare(right.UserId, left.UserId, false) && (Utils.Compare(right.Host, left.Host, true) && Utils.Compare(right.Database, left.Database, true));
		}

		protected override DbConnectionStringBuilder CreateStringBuilder(string connectionString)
		{
			return new PgSqlConnectionStringBuilder(connectionString);
		}
	}
}
