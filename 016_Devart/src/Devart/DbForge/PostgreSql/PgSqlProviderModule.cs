/*
 * Registers the PostgreSQL provider module with the shell and ties it to the PostgreSQL provider
 * id. It supplies the document factory, SQL monitor, error handler and help keywords for that
 * provider. It also adds the execution-plan commands together with their toolbar split button,
 * popup and menu entries. Finally it blocks some project, new-object and DDL-generation commands
 * before leaving the rest to the base module.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.Shell;
using Devart.Data.PostgreSql;
using ConnectionSettings;

namespace Devart.DbForge.PostgreSql
{
    [System.Runtime.InteropServices.Guid(ModuleGuid)]
    [Devart.Shell.Module(ModuleGuid, false, Feature = "Provider")]
    public class PgSqlProviderModule : DatabaseProviderModule
    {
        /// <summary>
        /// The same constant feeds both the COM Guid attribute and the shell Module attribute, so
        /// the two ids cannot drift apart.
        /// </summary>
        private const string ModuleGuid = "EB7F6353-C333-4356-A7CE-EAEB92D870D6";

        public PgSqlProviderModule()
            : base(Constants.PgSqlProviderId)
        {
        }

        protected override Guid ModuleId
        {
            get
            {
                return Modules.PgSqlProviderGuid;
            }
        }

        protected override Guid ProviderId
        {
            get
            {
                return Constants.PgSqlProviderId;
            }
        }

        protected override Guid EditorFactoryId
        {
            get
            {
                return Constants.PgSqlDocumentFactoryGuid;
            }
        }

        /// <summary>
        /// The four commands are registered first, and the bar controls below refer to them by
        /// name. The split "ExecPlan" control on the "SQL" bar opens the "PopupExecPlan" popup,
        /// which holds the Full and Fast buttons at positions 10 and 20. "ExecPlanMenu" under
        /// "CRSqlMenu" repeats the same two buttons at the same positions.
        /// </summary>
        protected override void InitializeExecPlanCommands()
        {
            ICommandService commands = ServiceManager.Commands;
            commands.AddCommand("ExecPlan", "Document", "Sql", CommonServicesSR.ExecPlanCmdText, PgSqlSR.ExecPlanCmdToolTip, 1112, CommandBehaviour.Checker);
            commands.AddCommand("ExecPlanPopup", "Document", null, null, null, -1, CommandBehaviour.None);
            commands.AddCommand("ExecPlanFull", "Document", "Sql", PgSqlSR.ExecPlanFullCmdText, null, 1112, CommandBehaviour.None);
            commands.AddCommand("ExecPlanFast", "Document", "Sql", PgSqlSR.ExecPlanFastCmdText, null, 1112, CommandBehaviour.None);

            ICommandBarService commandBars = ServiceManager.CommandBars;

            commandBars.AddBarControl(CommandBarControlType.Split, "ExecPlan", "Document", "SQL", 1505, "PopupExecPlan", CommandBarItemFlags.None);
            commandBars.AddCommandBar(CommandBarType.Popup, "PopupExecPlan", null, null, 0, true, "ExecPlanPopup", "Document", Guid.Empty);
            commandBars.AddBarControl(CommandBarControlType.Button, "ExecPlanFull", "Document", "PopupExecPlan", 10, -1, CommandBarItemFlags.Text);
            commandBars.AddBarControl(CommandBarControlType.Button, "ExecPlanFast", "Document", "PopupExecPlan", 20, -1, CommandBarItemFlags.Text);
            commandBars.AddCommandBar(CommandBarType.Menu, "ExecPlanMenu", CommonServicesSR.ExecPlanCmdText, "CRSqlMenu", 1505, true, "ExecPlan", "Document", Guid.Empty);
            commandBars.AddBarControl(CommandBarControlType.Button, "ExecPlanFull", "Document", "ExecPlanMenu", 10, -1, CommandBarItemFlags.Text);
            commandBars.AddBarControl(CommandBarControlType.Button, "ExecPlanFast", "Document", "ExecPlanMenu", 20, -1, CommandBarItemFlags.Text);
        }

        protected override IDocumentFactory CreateEditorFactory()
        {
            return new PgSqlDocumentFactory();
        }

        protected override IDbMonitor CreateSqlMonitor()
        {
            return new PgSqlMonitor();
        }

        /// <summary>
        /// Rejects, ignoring case, any command that starts with "NewObject" or is exactly
        /// "NewProject" or "BlankProject". It also rejects any command that starts with
        /// "GenerateDDL", but that check is case-sensitive and culture-aware. Every other command
        /// is decided by the base class.
        /// </summary>
        protected override bool IsCommandAllowed(string commandName, string commandGroup)
        {
            if (commandName.StartsWith("NewObject", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (commandName.Equals("NewProject", StringComparison.OrdinalIgnoreCase) || commandName.Equals("BlankProject", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (commandName.StartsWith("GenerateDDL"))
            {
                return false;
            }

            // The base call receives the commandGroup parameter.
            return base.IsCommandAllowed(commandName, commandGroup);
        }

        protected override void RegisterHelpKeywords()
        {
            HelpKeywordRegistry.RegisterConnectionEditorKeywords();
        }

        /// <summary>
        /// The handler receives the module itself.
        /// </summary>
        protected override ProviderErrorHandler CreateErrorHandler()
        {
            return new PgSqlProviderErrorHandler(this);
        }
    }
}
