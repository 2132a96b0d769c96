/*
 * Sequence context menu for PostgreSQL, limited to the Create, Drop and Drop-and-Create script
 * commands; the rest of its behavior comes from DbObjectPopupProvider.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;
using Devart.Shell.Common;

namespace PgSqlUiExtensions
{
    internal class SequencePopupProvider : DbObjectPopupProvider
    {
        public SequencePopupProvider()
            : base(Constants.PgSqlProviderId)
        {
        }

        protected override string[] AvailableGenerateScriptAsCommands => new[] {
            "GenerateScriptAsCreate",
            "GenerateScriptAsDrop",
            "GenerateScriptAsDropAndCreate",
        };
    }
}
