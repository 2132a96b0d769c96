/*
 * Trigger context menu bound to the PostgreSQL provider id that lists only Create, Drop and
 * Drop-and-Create among the generate-script commands; the rest comes from DbObjectPopupProvider.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.DbForge.DbObjects.PostgreSql;

namespace PgSqlUiExtensions
{
    internal class TriggerPopupProvider : DbObjectPopupProvider
    {
        public TriggerPopupProvider()
            : base(Constants.PgSqlProviderId)
        {
        }

        protected override string[] AvailableGenerateScriptAsCommands => new[] {
            "GenerateScriptAsCreate",
            "GenerateScriptAsDrop",
            "GenerateScriptAsDropAndCreate"
        };
    }
}
