/*
 * Registers the PostgreSQL database provider with its provider ID, module GUID and display name.
 */
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.PostgreSql
{
	internal class PgSqlDatabaseProvider : DatabaseProvider
	{
		public PgSqlDatabaseProvider() : 
			base(Constants.PgSqlProviderId, Modules.PgSqlProviderGuid, "PostgreSql")
		{
		}
	}
}
