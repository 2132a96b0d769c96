/*
 * Registers the PostgreSQL comparison services. A singleton CustomComparisonService goes into the
 * parent container, and everything else goes into a child container keyed by that type's GUID. In
 * each Register<TImpl, TService> call, the first type argument implements the second. Feature
 * flags are read while Register runs. Metadata providers and document factories are registered
 * unconditionally. Custom queries, the data comparer, helpers shared by both comparers,
 * command-line support and the schema comparer each depend on their own flags, and the schema
 * comparer has optional UI and scripts-folder parts. Both compare modules index the child
 * container by the same GUID, so that key must stay in step.
 */
using CompareAdapters;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Compare.CommadLineSettingsEditor;
using Devart.DbForge.Compare.ConsoleMode.Description;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Compare.Wizards;
using Devart.DbForge.Compare.Wizards.PostgreSql;
using Devart.DbForge.DbObjectModels.Controllers;
using Devart.DbForge.DbObjectModels.Controllers.PostgreSql;
using Devart.DbForge.Synchronization.Schema;
using Devart.Shell;

namespace Devart.DbForge.PostgreSql
{
	[IocRegistration]
	public class IocModuleRegistration : IIocModuleRegistration
	{
		public void Register(IIocContainerBuilder parent)
		{
			// The service is registered in the parent container; its type's GUID names the child
			// container that both compare modules index through their Container properties.
			parent.RegisterSingletone<CustomComparisonService, IComparisonService>();
			IIocContainerBuilder iIocContainerBuilder = parent.CreateContainer(typeof(CustomComparisonService).GUID);
			// Both document factories are registered under the IDocumentFactory service type and
			// are told apart by the keys DataCompare and SchemaCompare.
			iIocContainerBuilder.Register<DataComparerDocumentFactory, IDocumentFactory>("DataCompare");
			iIocContainerBuilder.Register<SchemaComparerDocumentFactory, IDocumentFactory>("SchemaCompare");
			// One implementation serves both the DatabaseMetadataProvider type and the
			// IDatabaseMetadataProvider interface; PgSqlSchemaComparisonWizard casts its providers
			// to DatabaseMetadataProvider when it checks connections.
			iIocContainerBuilder.Register<PgSqlDatabaseMetadataProvider, DatabaseMetadataProvider>();
			iIocContainerBuilder.Register<PgSqlDatabaseMetadataProvider, IDatabaseMetadataProvider>();
			iIocContainerBuilder.Register<DbObjectsMetadataProvider, IDbObjectsMetadataProvider>();
			// Custom-query types depend only on their own flag, not on the DataComparer flag.
			if (ServiceManager.Features.IsAvailable("DataComparerCustomQuery"))
			{
				iIocContainerBuilder.Register<PgDbCustomQuery, DbCustomQuery>();
				iIocContainerBuilder.Register<PgSqlDbCustomQueryDescriber, DbCustomQueryDescriber>();
			}
			// Registers everything the data comparer uses, from wizards, pages and forms to
			// comparison, synchronization, serialization and option groups;
			// DataMappingPageController takes the place of the base mapping-page controller.
			if (ServiceManager.Features.IsAvailable("DataComparer"))
			{
				iIocContainerBuilder.Register<PgSqlDataComparisonWizard, IDataComparisonWizard>();
				iIocContainerBuilder.Register<PgSqlDataSynchronizationWizard, DatabaseSynchronizationWizard<DataComparisonObject>>();
				iIocContainerBuilder.Register<PgSqlDataComparisonWizardController, DataComparisonWizardController>();
				iIocContainerBuilder.Register<DataMappingPageController, DataComparisonMappingPageController>();
				// Self-registrations such as CompareController and MappingOwnersForm make these
				// concrete types resolvable from the container.
				iIocContainerBuilder.Register<CompareController, CompareController>();
				iIocContainerBuilder.Register<DifferentCompareController, DifferentCompareController>();
				iIocContainerBuilder.Register<ComparisonReportWizard, ComparisonReportWizard>();
				// Puts in the helper that adds HTML to the enabled report types.
				iIocContainerBuilder.Register<PgSqlComparisonReportFormatHelper, ComparisonReportFormatHelper>();
				iIocContainerBuilder.Register<PgSqlServerComparisonSourceTargetForm, DatabaseComparisonDestinationForm>();
				iIocContainerBuilder.Register<PgSqlCacheBuilder, ICacheBuilder>();
				iIocContainerBuilder.Register<DataComparisonCustomColumnMappingForm, DataComparisonCustomColumnMappingForm>();
				iIocContainerBuilder.Register<CustomQueriesMappingForm, CustomQueriesMappingForm>();
				iIocContainerBuilder.Register<MappingOwnersForm, MappingOwnersForm>();
				iIocContainerBuilder.Register<FilterForm, FilterForm>();
				// PgSqlComparisonControl is registered for both the generic
				// ComparisonControl<DataComparisonObject> and DataComparisonControl.
				iIocContainerBuilder.Register<PgSqlComparisonControl, ComparisonControl<DataComparisonObject>>();
				iIocContainerBuilder.Register<PgSqlComparisonControl, DataComparisonControl>();
				iIocContainerBuilder.Register<CustomQueryEditControl, CustomQueryEditControl>();
				iIocContainerBuilder.Register<PgSqlDataObjectsViewControl, DataObjectsViewControl>();
				iIocContainerBuilder.RegisterSingletone<PgSqlTypesCompatibility, TypesCompatibility>();
				// PgSqlWhereExpressionValidator adds its query templates in its constructor; it is
				// registered through RegisterSingletone.
				iIocContainerBuilder.RegisterSingletone<PgSqlWhereExpressionValidator, WhereExpressionValidator>();
				iIocContainerBuilder.RegisterSingletone<PgSqlDataSerializer, IDataSerializer>();
				iIocContainerBuilder.Register<PgSqlDataComparison, IDataComparison>();
				// PgSqlDataSynchronization is registered for both the DataSynchronization type and
				// IDataSynchronization.
				iIocContainerBuilder.Register<PgSqlDataSynchronization, DataSynchronization>();
				iIocContainerBuilder.Register<PgSqlDataSynchronization, IDataSynchronization>();
				iIocContainerBuilder.Register<PgSqlDataComparisonHelper, IDataComparisonHelper>();
				iIocContainerBuilder.Register<ValueFormatter, ValueFormatter>();
				iIocContainerBuilder.Register<PgSqlDataComparisonDescriber, DataComparisonDescriber>();
				iIocContainerBuilder.Register<PgSqlDataComparisonObject, DataComparisonObject>();
				iIocContainerBuilder.Register<PgSqlColumnComparisonObject, ColumnComparisonObject>();
				iIocContainerBuilder.Register<PgSqlComparisonObjectMapper, DataComparisonObjectMapper>();
				iIocContainerBuilder.Register<PgSqlDataCompareSerializer, DataCompareSerializer>();
				// The file, direct and plan data synchronization strategies each get a rule-based
				// implementation.
				iIocContainerBuilder.Register<DataFileRuleSynchronizationStrategy, DataFileSynchronizationStrategy>();
				iIocContainerBuilder.Register<RuleAwareDataSynchronizationStrategy, DataDirectSynchronizationStrategy>();
				iIocContainerBuilder.Register<DataPlanRuleSynchronizationStrategy, DataPlanSynchronizationStrategy>();
				iIocContainerBuilder.Register<DataComparisonOptions, IDataComparisonOptions>();
				iIocContainerBuilder.Register<PgSqlDataSynchronizationOptionGroup, DataSynchronizationOptionGroup>();
				iIocContainerBuilder.Register<PgSqlDataComparisonOptionGroup, DataComparisonOptionGroup>();
			}
			// These helpers serve both comparers, so a single OR condition registers them once,
			// whether one comparer or both are available.
			if (ServiceManager.Features.IsAvailable("DataComparer") || ServiceManager.Features.IsAvailable("SchemaComparer"))
			{
				iIocContainerBuilder.RegisterSingletone<PgSqlProviderSpecifics, CompareProviderSpecifics>();
				iIocContainerBuilder.RegisterSingletone<PgSqlDatabaseSynchronizationHelper, DatabaseSynchronizationHelper>();
				iIocContainerBuilder.Register<PostgresCompareHelper, CompareHelper>();
				iIocContainerBuilder.Register<PgSqlDmlGeneratorHelper, DmlGeneratorHelper>();
			}
			// The command-line generator, its arguments and its descriptions are shared by the
			// data and schema command-line features; the generator appends every option.
			if (ServiceManager.Features.IsAvailable("DataComparerCommandLine") || ServiceManager.Features.IsAvailable("SchemaComparerCmd"))
			{
				iIocContainerBuilder.Register<PgSqlServerCompareCommandLineGenerator, CompareCommandLineGenerator>();
				iIocContainerBuilder.Register<PgSqlServerCompareCommandLineArguments, CompareCommandLineArguments>();
				iIocContainerBuilder.Register<PgSqlConsoleDescriptionProvider, DescriptionProvider>();
			}
			// Core schema-comparison types. The wizard types also need SchemaComparerUI, the same
			// feature named in PgSqlSchemaCompareModule's Module attribute.
			if (ServiceManager.Features.IsAvailable("SchemaComparer"))
			{
				iIocContainerBuilder.Register<PgSqlSchemaComparison, ISchemaComparison>();
				iIocContainerBuilder.Register<PgSqlSchemaComparisonObjectMapper, SchemaComparisonObjectMapper>();
				iIocContainerBuilder.Register<SchemaComparisonOptions, ISchemaComparisonOptions>();
				if (ServiceManager.Features.IsAvailable("SchemaComparerUI"))
				{
					// The adapter gives the container a concrete SchemaComparisonWizardController
					// to build.
					iIocContainerBuilder.Register<SchemaComparisonWizardControllerAdapter, SchemaComparisonWizardController>();
					iIocContainerBuilder.Register<PgSqlSchemaComparisonWizard, ISchemaComparisonWizard>();
					iIocContainerBuilder.Register<SchemaComparisonTableMappingPageController, SchemaComparisonTableMappingPageController>();
				}
				iIocContainerBuilder.Register<SchemaPlanSynchronizationStrategy, SchemaPlanSynchronizationStrategy>();
				iIocContainerBuilder.Register<SynchronizationContext, SynchronizationContext>();
				iIocContainerBuilder.Register<PgSqlSchemaComparisonOptionGroup, SchemaComparisonOptionGroup>();
				iIocContainerBuilder.Register<PgSqlSchemaSynchronizationOptionGroup, SchemaSynchronizationOptionGroup>();
				iIocContainerBuilder.Register<SchemaSettingsStorage, SchemaComparisonSettingsStorage>();
				// Because this check sits inside the SchemaComparer block, DataSourceExportForm
				// needs both SchemaComparer and ComparerScriptsFolder.
				if (ServiceManager.Features.IsAvailable("ComparerScriptsFolder"))
				{
					iIocContainerBuilder.Register<DataSourceExportForm, IDataSourceExportForm>();
				}
			}
		}
	}
}
