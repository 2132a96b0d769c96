/*
 * Wires the PostgreSQL provider into the IoC container by mapping each concrete class to the
 * interface callers resolve. The mappings cover the database provider, execution, parameter
 * editing, completion hosts, destination presenters, connection comparison and script generation.
 * Three services go through RegisterSingletone: the database provider, the provider object factory
 * and the category provider. All others go through Register. Nothing is registered until the
 * container builder calls Register.
 */
using System.Collections.Concurrent;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using System.Security;
using System.Windows.Forms;
using Devart.Common;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;

namespace Devart.DbForge.PostgreSql
{
    [IocRegistration]
    public class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            builder.RegisterSingletone<ConnectionSettings.PgSqlDatabaseProvider, IDatabaseProvider>();
            builder.RegisterSingletone<PgSqlProviderObjectFactory, IDatabaseProviderObjectFactory>();
            // Both the multi-host helper and the PostgreSQL single-host helper are registered; the
            // latter installs EnvironmentDescriptorAdapter for completion.
            builder.Register<Devart.DbForge.SqlCompleteWindowMultiHostHelper, ISqlCompleteWindowMultiHostHelper>();
            builder.Register<ConnectionSettings.PgSqlCompleteWindowHostHelper, ISqlCompleteWindowHostHelper>();
            builder.Register<PgSqlExecutor, ISqlExecutor>();
            builder.Register<PgSqlDataConnectionSupport, IDataConnectionSupport>();
            builder.Register<ConnectionSettings.PgSqlServerInformation, IServerInformation>();
            builder.Register<ConnectionSettings.ParameterWithEntries, Documents.ParametersEditor.IDynamicSqlParameter>();
            builder.Register<Documents.ParametersEditor.DynamicSqlParameterManager, Documents.ParametersEditor.IDynamicSqlParameterManager>();
            builder.Register<PgSqlTypesMap, IProviderTypesMap>();
            builder.Register<UI.Presenters.DestinationPresenter, UI.Interfaces.IDestinationPresenter>();
            builder.Register<UI.Presenters.DatabaseComboBoxPresenter, UI.Interfaces.IDatabaseComboBoxPresenter>();
            builder.Register<UI.Presenters.DatabaseDestinationPresenter, UI.Interfaces.IDatabaseDestinationPresenter>();
            builder.Register<UI.Presenters.DestinationSchemaObjectPresenter, UI.Interfaces.IDestinationSchemaObjectPresenter>();
            builder.Register<ConnectionSettings.PublicSchemaProvider, UI.Interfaces.IDestinationObjectProvider>();
            // Registered against its own type, so it is resolved by the concrete class rather than
            // by an interface.
            builder.Register<Controls.ConnectionsGridControl, Controls.ConnectionsGridControl>();
            builder.RegisterSingletone<ConnectionSettings.PgSqlCategoryProvider, ICategoryProvider>();
            builder.Register<PgSqlCommandParametersEditor, IParametersControl>();

            // The feature flag is read once, while Register runs; without
            // "DataComparerCommandLine" this module registers no ConnectableCommandLineHelper.
            if (ServiceManager.Features.IsAvailable("DataComparerCommandLine"))
                builder.Register<PgSqlServerConnectableCommandLineHelper, ConnectableCommandLineHelper>();

            builder.Register<ConnectionSettings.PgSqlConnectionComparer, IConnectionStringComparer>();
            builder.Register<PgSqlSchemaObjectNameConverter, ISchemaObjectNameConverter>();
            builder.Register<Devart.DbForge.DbObjects.DbObjectEditHelper, IDbObjectEditHelper>();
            builder.Register<PgSqlDbObjectScriptGenerationHelper, IDbObjectScriptGenerationHelper>();
        }
    }
}
