/*
 * Function context menu for PostgreSQL that offers only the Create, Drop and Drop-and-Create
 * script generation commands.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;
using Devart.Shell.Common;

namespace PgSqlUiExtensions
{
    internal class FunctionPopupProvider : DbObjectPopupProvider
    {
        public FunctionPopupProvider()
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
