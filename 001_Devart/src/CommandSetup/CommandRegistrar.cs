/*
 * Sets up the Standard commands, places them and related controls on command bars, and binds
 * handlers to three of them. RegisterCommands builds the command and bar layout, and several of
 * its entries depend on ServiceManager.Features checks. RegisterHandlers attaches static handlers.
 * Two of these create a SQL or query builder document and open it in a window, and the third opens
 * a support page.
 */
using System;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.Common;
using Devart.DbForge.Supervision;
using Devart.Shell;

namespace CommandSetup
{
    class CommandRegistrar
    {
        /// <summary>
        /// The constructor is private and empty, so the class is used only through its static
        /// members.
        /// </summary>
        private CommandRegistrar()
        {
        }

        public static void RegisterCommands()
        {
            ICommandService commands = ServiceManager.Commands;
            ICommandBarService commandBars = ServiceManager.CommandBars;
            commands.AddCommand(CommandId.NEW_FILE, "Standard", "{14CD5E67-8EFB-45C6-BCA3-79475CDE639A}", Devart.DbForge.StudioSR.NewSqlEditorCmdText2, Devart.DbForge.StudioSR.NewSqlEditorCmdToolTip, 800, CommandBehaviour.None);

            // The query builder command is registered only when its feature is available.
            // RegisterHandlers and the Standard bar placement repeat the same check, so the
            // command, its handler and its control stay consistent.
            if (ServiceManager.Features.IsAvailable(Feature.QueryBuilder))
            {
                commands.AddCommand(CommandId.NEW_QUERY_BUILDER, "Standard", "{14CD5E67-8EFB-45C6-BCA3-79475CDE639A}", Devart.DbForge.SR.NewQueryBuilderNewCmdText, Devart.DbForge.StudioSR.NewQueryBuilderToolCmdTooltip, 1900, CommandBehaviour.None);
            }

            // This command is registered with null for every optional argument and -1 as the
            // number. The handler bound in RegisterHandlers gives it its action.
            commands.AddCommand("Supervisor.AddEvent", "Standard", null, null, null, -1, CommandBehaviour.None);

            commandBars.AddCommandBar(CommandBarType.StatusBar, "Standard", Devart.DbForge.StudioSR.Standard, null, 10, true, null, null, Guid.Empty);

            // The Status Bar controls follow. Most are added unconditionally, and the rest each
            // depend on one feature check.
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.NEW_FILE, "Standard", "Status Bar", 1010, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.GENERATE_SCRIPTS, "Standard", "Status Bar", 3020, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.COMPARE_SCHEMAS, "Standard", "Status Bar", 3025, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, OperationType.DataCompare, "Standard", "Status Bar", 3030, null, 0);
            // RESTORE goes under the Web category rather than Standard, and only when backup and
            // restore is available.
            if (ServiceManager.Features.IsAvailable(Feature.BackupRestore))
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.RESTORE, "Web", "Status Bar", 1010, null, 0);
            if (ServiceManager.Features.IsAvailable(Feature.DataGenerator))
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.GENERATE_DATA, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 1040, null, 0);
            if (ServiceManager.Features.IsAvailable(Feature.Publish))
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.Publish, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 1530, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.Monitoring, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 505, null, 0);
            // The Supervisor feature decides whether this Monitoring entry gets 510 or 110 as its
            // numeric argument.
            if (ServiceManager.Features.IsAvailable(Feature.Supervisor))
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.Monitoring, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 510, null, 0);
            else
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.Monitoring, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 110, null, 0);
            if (ServiceManager.Features.IsAvailable(Feature.Logging))
            {
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.Log, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 520, null, 0);
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.Log, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 520, null, 0);
            }

            // Adds the application bar named Database Bar, which the CLOSE and
            // CLOSE_ALL_QUERY_BUILDERS controls below refer to.
            commandBars.AddCommandBar(CommandBarType.Application, "Status Bar", Devart.DbForge.StudioSR.DatabaseBar_DisplayName, "Database Bar", 540, true, null, null, Guid.Empty);

            // These two values are used only as the numeric arguments for the NEW_FILE and
            // NEW_QUERY_BUILDER controls on the Standard bar, and both of those controls begin a
            // new group.
            int supervisorButtonIndex = 510;
            int logsButtonIndex = 520;

            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.NEW_FILE, "Standard", "Standard", supervisorButtonIndex, -1, CommandBarItemFlags.BeginGroup);

            if (ServiceManager.Features.IsAvailable(Feature.QueryBuilder))
            {
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.NEW_QUERY_BUILDER, "Standard", "Standard", logsButtonIndex, -1, CommandBarItemFlags.BeginGroup);
                // The code issues button is added only inside the query builder branch, and then
                // only when either code issues feature is available. Without QueryBuilder it is
                // never added.
                if (ServiceManager.Features.IsAvailable(Feature.CodeIssuesTool) || ServiceManager.Features.IsAvailable(Feature.CodeIssuesInTSqlDocument))
                    commandBars.AddBarControl(CommandBarControlType.Command, "{16B2B17C-C3B2-44af-B0C2-B4D174EF3B86}", "Standard", "Standard", 540, null, 0);
            }

            // The connection selector is the only ComboBox-type control here and the only one
            // given ID.CON. The database, server type, schema, work area and user name entries
            // that follow are plain Command controls.
            commandBars.AddBarControl(CommandBarControlType.ComboBox, CommandId.ConnectionsCombo, "Standard", "Standard", 1010, ID.CON, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.DatabasesCombo, "Standard", "Standard", 1020, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.ServerTypeCombo, "Standard", "Standard", 1030, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.ConnCtlSchemas, "Standard", "Standard", 1510, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.ConnCtlWorkArea, "Standard", "Standard", 1520, null, 0);
            commandBars.AddBarControl(CommandBarControlType.Command, CommandId.ConCtlUserName, "Standard", "Standard", 1530, null, 0);
            // These two Button controls are identified by GUID strings, and each one carries a
            // second GUID string as its extra argument.
            commandBars.AddBarControl(CommandBarControlType.Button, "{18A710B3-4459-4246-AC8A-5B7F355DA7D2}", "Standard", "Standard", 2010, "{072BA9A5-B68D-462F-87A9-9CBD3DC509DE}", 0);
            commandBars.AddBarControl(CommandBarControlType.Button, "{3572F992-CFCF-4191-BEA6-C262B2896836}", "Standard", "Standard", 2020, "{963EA2A5-5E5E-45ee-97FE-9C6E24DA5692}", 0);

            // CLOSE is placed only when neither Logging nor Supervisor is available.
            if (!ServiceManager.Features.IsAvailable(Feature.Logging) && !ServiceManager.Features.IsAvailable(Feature.Supervisor))
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.CLOSE, "Standard", "Database Bar", 1010, null, 0);
            if (ServiceManager.Features.IsAvailable(Feature.QueryBuilder))
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.CLOSE_ALL_QUERY_BUILDERS, "Standard", "Database Bar", 1020, null, 0);
            if (ServiceManager.Features.IsAvailable(Feature.DbEditor))
                commandBars.AddBarControl(CommandBarControlType.Command, CommandId.CloseDatabaseEditor, "Standard", "Status Bar", 900, null, 0);

            if (ServiceManager.Features.IsAvailable(Feature.CodeAnalysis))
                commandBars.AddBarControl(CommandBarControlType.Command, Devart.DbForge.VisualStudio.CodeIssues.CommandBarCommand.CodeIssuesStatus, Devart.DbForge.Common.CommandBar.DbExplorerToolbarName, "Status Bar", 2515, null, 0);
        }

        /// <summary>
        /// Handlers are bound to the same ids and category used in RegisterCommands, under the same
        /// QueryBuilder check, so each handler here matches a command that was registered.
        /// </summary>
        public static void RegisterHandlers(ICommandHandler commandHandler)
        {
            commandHandler.RegisterCommandHandlers(CommandId.NEW_FILE, "Standard", HandleNewFile, null);

            if (ServiceManager.Features.IsAvailable(Feature.QueryBuilder))
            {
                commandHandler.RegisterCommandHandlers(CommandId.NEW_QUERY_BUILDER, "Standard", HandleNewQueryBuilder, null);
            }

            commandHandler.RegisterCommandHandlers("Supervisor.AddEvent", "Standard", HandleSupervisorAddEvent, null);
        }

        /// <summary>
        /// Opens a new SQL editor document. If the active document has a window and is an
        /// ISqlDocument, the new document takes over its connection support and database name, so
        /// it starts on the same connection.
        /// </summary>
        static void HandleNewFile(ICommand sender, ref CommandStatus status, object arg)
        {
            ISqlDocument document = null;
            // A null ActiveDocument or a null Window skips the copy. The as cast also returns null
            // for a document that is not an ISqlDocument, which likewise skips it.
            if (ServiceManager.Documents.ActiveDocument?.Window != null)
                document = ServiceManager.Documents.ActiveDocument as ISqlDocument;
            IDocument documentInstance = ServiceManager.Documents.CreateDocument(DocumentUtils.GenerateSqlMoniker(String.Empty, Devart.DbForge.Design.SvgSR.Sql_Editor_Mini), Devart.DbForge.Design.SvgSR.Sql_Editor_Mini, Guid.Empty, true, null, null, null);
            // The casts assume that CreateDocument returned an ISqlDocument. Any other type throws
            // InvalidCastException here, before a window is created.
            if (document != null)
            {
                ((ISqlDocument)documentInstance).ConnectionSupport = document.ConnectionSupport;
                ((ISqlDocument)documentInstance).DatabaseName = document.DatabaseName;
            }

            ServiceManager.Windows.CreateDocumentWindow(documentInstance);
        }

        static void HandleNewQueryBuilder(ICommand sender, ref CommandStatus status, object arg)
        {
            // Uses the same creation path as HandleNewFile but with the query builder icon, and
            // copies nothing from the active document.
            IDocument documentInstance = ServiceManager.Documents.CreateDocument(DocumentUtils.GenerateSqlMoniker(String.Empty, Devart.DbForge.Design.SvgSR.QueryBuilder_Title_32x32), Devart.DbForge.Design.SvgSR.QueryBuilder_Title_32x32, Guid.Empty, true, null, null, null);
            ServiceManager.Windows.CreateDocumentWindow(documentInstance);
        }

        static void HandleSupervisorAddEvent(ICommand sender, ref CommandStatus status, object arg)
        {
            // The page address joins the product's support URL with a fixed relative path. The
            // sender, status and arg parameters are ignored.
            new Devart.Shell.Common.OpenUrlCommand(ServiceManager.Shell.ProductInfo.GetString(ProductInfoString.SupportUrl), @"db-forge-supervisor/create-alert-form.html").Execute(null);
        }
    }
}
