/*
 * Produces the SQL template for retrieving a database object's data, with the base popup provider
 * set up under the PostgreSQL provider id.
 */
using Devart.DbForge.DbObjects;

namespace PgSqlViewPopups
{
    internal class PgSqlViewPopupProvider : DbViewPopupProvider
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public PgSqlViewPopupProvider() : base(Devart.DbForge.Constants.PgSqlProviderId) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        protected override string RetrieveDataQueryTemplate(Devart.DbForge.IDbObject b)
        {
            // The name converter is resolved from this.Provider's service container on every call,
            // and an argument that is not a DbObject fails the cast with InvalidCastException.
            return DataQueryBuilder.GetSql((DbObject)b, Devart.Shell.IocContainerExtentions.Resolve<Devart.DbForge.ISchemaObjectNameConverter>(Devart.Shell.ServiceManager.GetContainer(this.Provider)));
        }
    }
} // namespace
