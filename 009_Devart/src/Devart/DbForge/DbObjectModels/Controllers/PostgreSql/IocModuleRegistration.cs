/*
 * Registers the PostgreSQL script, action, DDL, snapshot and DML services with the container
 * builder, mapping each concrete class to the interface it is resolved by; the script builder is
 * also given the name "ScriptBuilder", and DmlParameters is registered as itself.
 */
using Devart.Shell;
using PostgreSqlScripting;

namespace Devart.DbForge.DbObjectModels.Controllers.PostgreSql
{
	[IocRegistration]
	public class IocModuleRegistration: IIocModuleRegistration
	{
		public void Register(IIocContainerBuilder builder)
		{
			builder.Register<PgSqlScriptBuilder, IScriptBuilder>("ScriptBuilder");
			builder.Register<PgSqlActionComposer, IActionProvider>();
			builder.Register<PgSqlDdlProvider, IDdlProvider>();
			builder.Register<Snapshot.PostgreSql.PgSnapshotObjectSerializer, Snapshot.ISnapshotObjectSerializer>();
			builder.Register<DmlParameters, DmlParameters>();
			builder.Register<PgSqlDmlGenerator, IDmlGenerator>();
			builder.Register<PgSqlDmlGeneratorHelper, IDmlGeneratorHelper>();
			builder.Register<PostgreSqlScriptBuilder, IModelScriptBuilder>();
		}
	}
}
