/*
 * Registers the PostgreSQL restore, execute-script wizard and execute command-line types with the
 * IoC container builder. The last two are registered under string keys that name their base types.
 */
using Devart.DbForge.SchemaTools;
using Devart.Shell;
using ExecuteScriptWizard;

namespace Devart.DbForge.SchemaTools.PostgreSql
{
	[IocRegistration]
	internal class IocModuleRegistration : IIocModuleRegistration
	{
		public void Register(IIocContainerBuilder builder)
		{
            builder.Register<PgSqlRestore, Restore>();
            builder.Register<PgSqlExecuteScriptWizard, ExecuteScriptWizard>();
			builder.Register<ExecuteCommandLineGenerator, BaseCommandLineGenerator>("ExecuteCommandLineGenerator");
			builder.Register<ExecuteCommandLineParameters, BaseCommandLineParameters>("ExecuteCommandLineParameters");
		}
	}
}
