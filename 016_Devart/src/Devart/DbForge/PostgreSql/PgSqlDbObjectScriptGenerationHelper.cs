using Devart.DbForge.Compare;
using Devart.Shell;

namespace Devart.DbForge.PostgreSql
{
    /// <summary>
    /// The schema comparison options the PostgreSQL rename and save scripts are made with: the comparison service's
    /// options as they come (none where the edition has no schema comparison); no option is changed for one object.
    /// </summary>
    internal class PgSqlDbObjectScriptGenerationHelper : IDbObjectScriptGenerationHelper
    {
        private readonly IIocContainer container;

        public PgSqlDbObjectScriptGenerationHelper(IIocContainer container)
        {
            this.container = container;
        }

        public ISchemaComparisonOptions CreateMinimalSynchronizationOptions()
        {
            IIocContainer comparison = container.Resolve<IComparisonService>().Container;
            ISchemaComparisonOptions options = comparison.IsRegistered<ISchemaComparisonOptions>() ? comparison.Resolve<ISchemaComparisonOptions>() : null;
            if (options != null)
                TuneSynchronizationOptions(options);
            return options;
        }

        public void TuneSynchronizationOptions(ISchemaComparisonOptions options)
        {
        }
    }
}
