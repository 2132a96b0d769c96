/*
 * Registers the PostgreSQL node factory and connection hierarchy with the IoC builder, binding
 * each implementation to the interface that consumers resolve.
 */
using Devart.DbForge.DbObjects;
using Devart.Shell;
using PgSqlUiExtensions;

namespace Devart.DbForge.PostgreSql
{
    [IocRegistration]
    public class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            builder.Register<PgSqlNodeFactory, INodeFactory>();
            builder.Register<DataConnectionHierarchy, IDataConnectionHierarchy>();
        }
    }
}
