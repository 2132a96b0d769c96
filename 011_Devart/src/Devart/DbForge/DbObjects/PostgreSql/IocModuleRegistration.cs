/*
 * Registers the PostgreSQL types-compatibility rules and object transformer as singletons with the
 * container builder, and registers the object describer through the plain Register call.
 */
using Devart.DbForge;
using Devart.Shell;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.DbObjectModels.PostgreSql;
using DependencyOrdering;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	[IocRegistration]
	public class IocModuleRegistration : IIocModuleRegistration
	{
		public void Register(IIocContainerBuilder builder)
		{
			builder.RegisterSingletone<PgSqlTypesCompatibility, TypesCompatibility>();
			builder.RegisterSingletone<PgDbObjectTransformer, IDbObjectTransformer>();
			builder.Register<PgSqlObjectDescriber, IDbObjectDescriber>();
		}
	}
}
