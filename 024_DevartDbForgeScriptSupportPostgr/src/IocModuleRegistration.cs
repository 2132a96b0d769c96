/*
 * Registers the PostgreSQL script object builder with the container as the ScriptObjectBuilder
 * implementation.
 */
using Devart.Shell;

namespace Devart.DbForge.ScriptSupport.PostgreSql
{
    [IocRegistration]
    public class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            builder.Register<PgSqlScriptObjectBuilder, ScriptObjectBuilder>();
        }
    }
}
