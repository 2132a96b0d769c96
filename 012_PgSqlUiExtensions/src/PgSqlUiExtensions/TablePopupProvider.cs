/*
 * Table context menu for PostgreSQL that offers the Create, Drop and Drop-and-Create script
 * commands and builds its retrieve-data query like the table node does.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace PgSqlUiExtensions
{
    internal class TablePopupProvider : DbTablePopupProvider
    {
        public TablePopupProvider()
            : base(Constants.PgSqlProviderId)
        {
        }

        protected override string[] AvailableGenerateScriptAsCommands => new[] {
            "GenerateScriptAsCreate",
            "GenerateScriptAsDrop",
            "GenerateScriptAsDropAndCreate"
        };

        /// <summary>
        /// Resolves the name converter from the provider's container on each call and reuses
        /// TableNode's SELECT builder, so the menu and the node produce the same text.
        /// </summary>
        protected override string RetrieveDataQueryTemplate(IDbObject table) => TableNode.BuildSelectQuery((DbObject) table, ServiceManager.GetContainer(base.Provider).Resolve<ISchemaObjectNameConverter>());
    }
}
