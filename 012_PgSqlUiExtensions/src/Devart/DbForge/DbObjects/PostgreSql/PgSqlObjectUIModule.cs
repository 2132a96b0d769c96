/*
 * Wires PostgreSQL context menus into the shell by mapping explorer node types and matching
 * database model types to popup providers, so that right-clicking either form of an object shows
 * the same menu. Each provider gets the module's command group and the empty context prefix before
 * it is registered. The root provider is keyed on the runtime type of the connection support
 * resolved from the PostgreSQL provider container. If that lookup throws or yields null, none of
 * the PostgreSQL providers after it are registered. Each provider instance is shared by every type
 * registered with it until the local variable is reassigned.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;
using Devart.Shell.Common;
using PgSqlDatabase = Devart.DbForge.DbObjects.PostgreSql.PgSqlDatabase;
using PgSqlSchema = Devart.DbForge.DbObjects.PostgreSql.PgSqlSchema;
using PgSqlTable = Devart.DbForge.DbObjects.PostgreSql.PgSqlTable;
using PgSqlView = Devart.DbForge.DbObjects.PostgreSql.PgSqlView;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    /// <summary>
    /// The Module and Guid attributes carry the same identifier, and ModuleDependency names another
    /// module by its identifier.
    /// </summary>
    [Module("0FE68CFC-1502-46E6-8809-C047F1CD0896", false, Feature = "DbObjectUI")]
    [ModuleDependency("7033E00C-8B11-4A4D-AA7D-236B3DD9505D")]
    [System.Runtime.InteropServices.Guid("0FE68CFC-1502-46E6-8809-C047F1CD0896")]
    internal class PgSqlObjectUIModule : DbObjectUIModule
    {
        /// <summary>
        /// Empty prefix, copied into the CommandPrefix of every provider created below.
        /// </summary>
        protected override string ContextPrefix => string.Empty;

        protected override void RegisterPopupProviders()
        {
            // The base registrations run first, and the PostgreSQL providers are added after them.
            base.RegisterPopupProviders();
            // The root menu is keyed on the concrete class of the IDataConnectionSupport
            // implementation rather than on a node class.
            System.Type connectionSupportType = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IDataConnectionSupport>().GetType();
            ServiceManager.CommandBars.RegisterPopupProvider(connectionSupportType, new PgSqlUiExtensions.PgSqlRootPopupProvider {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            });

            // One provider instance serves schemas and databases, both as tree nodes and as model
            // objects.
            DbObjectPopupProvider provider = new PgSqlUiExtensions.DatabasePopupProvider2 {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            };
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(SchemaNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlSchema), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(DatabaseNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlDatabase), provider);

            // Tables are registered for both the PostgreSQL TableNode and the PgSqlTable model
            // type.
            provider = new PgSqlUiExtensions.TablePopupProvider {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            };
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlUiExtensions.TableNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlTable), provider);

            // Plain and materialized views share this provider; MaterializedViewNode derives from
            // ViewNode but is still registered separately, as is its model type.
            provider = new PgSqlUiExtensions.ViewPopupProvider {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            };
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlUiExtensions.ViewNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlView), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlUiExtensions.MaterializedViewNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlMaterializedView), provider);

            // The factory also builds FunctionNode for procedures and table-valued functions, so
            // those nodes share this menu.
            provider = new PgSqlUiExtensions.FunctionPopupProvider {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            };
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlUiExtensions.FunctionNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlFunction), provider);

            // SequenceNode here is the class from the PostgreSql namespace, paired with the
            // PgSqlSequence model type.
            provider = new PgSqlUiExtensions.SequencePopupProvider {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            };
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(SequenceNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlSequence), provider);

            // Triggers are registered for both the PostgreSQL TriggerNode and the PgSqlTrigger
            // model type.
            provider = new PgSqlUiExtensions.TriggerPopupProvider {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            };
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlUiExtensions.TriggerNode), provider);
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlTrigger), provider);

            // Columns register only the PgSqlColumn model type; no column node type is registered
            // in this method.
            provider = new PgSqlUiExtensions.ColumnPopupProvider {
                CommandGroup = base.CommandGroup,
                CommandPrefix = ContextPrefix
            };
            ServiceManager.CommandBars.RegisterPopupProvider(typeof(PgSqlColumn), provider);
        }
    }
}
