/*
 * Registers the PostgreSQL object binder as the database object binder, and the server executor,
 * with the IoC container builder.
 */
using Devart.DbForge.Repository;
using Devart.Shell;

namespace Devart.DbForge.Repository.PostgreSql
{
	[IocRegistration]
	public class IocModuleRegistration : IIocModuleRegistration
	{
		public void Register(IIocContainerBuilder builder)
		{
			builder.Register<PgSqlObjectBinder, IDbObjectBinder>();
			builder.Register<global::ServerExecution.DbServerExecutor, Describe.ServerExecutor>();
		}
	}
}
