/*
 * Registers the PostgreSQL UID generator, data type helper and data type model with the IoC
 * container; only the data type helper is registered as a single shared instance.
 */
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjectModels;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    [IocRegistration]
    public class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            builder.Register<PgSqlObjectUIDGenerator, IDbObjectUIDGenerator>();
            builder.RegisterSingletone<PgSqlDataTypeHelper, IDataTypeHelper>();
            builder.Register<PgSqlDataTypeModel, IDataTypeModel>();
        }
    }
}
