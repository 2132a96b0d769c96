/*
 * View context menu for PostgreSQL with three generate-script commands: Create, Drop and
 * Drop-and-Create.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;
using Devart.Shell.Common;

namespace PgSqlUiExtensions
{
    internal class ViewPopupProvider : DbViewPopupProvider
    {
        public ViewPopupProvider()
            : base(Constants.PgSqlProviderId)
        {
        }

        protected override string[] AvailableGenerateScriptAsCommands => new[] {
            "GenerateScriptAsCreate",
            "GenerateScriptAsDrop",
            "GenerateScriptAsDropAndCreate",
        };

        /// <summary>
        /// Casts the view to DbObject and passes it to TableNode's builder with a name converter
        /// resolved from the provider's container, so a view that is not a DbObject throws
        /// InvalidCastException.
        /// </summary>
        protected override string RetrieveDataQueryTemplate(IDbObject view) => TableNode.BuildSelectQuery((DbObject) view, ServiceManager.GetContainer(base.Provider).Resolve<ISchemaObjectNameConverter>());
    }
}
