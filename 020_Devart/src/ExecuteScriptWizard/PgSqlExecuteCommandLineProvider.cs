/*
 * Provides the "execute" command-line command, available under the SchemaExportCmd feature and
 * bound to the PostgreSQL provider ID.
 */
using Devart.Shell;
using Devart.DbForge.SchemaTools;
using Devart.DbForge.Resources;

namespace ExecuteScriptWizard
{
	[CommandLineProvider("execute", Feature="SchemaExportCmd")]
	class PgSqlExecuteCommandLineProvider : ExecuteCommandLineProvider
	{
		public PgSqlExecuteCommandLineProvider() : base(Devart.DbForge.Constants.PgSqlProviderId)
		{
		}
	}
}
