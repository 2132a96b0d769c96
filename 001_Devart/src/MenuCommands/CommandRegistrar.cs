/*
 * Registers the shell's document commands, toolbar and menu entries, and binds the handlers that
 * open new documents or a URL. RegisterCommands adds commands through the command service, then
 * creates command bars and places buttons, menu buttons and combo boxes on them at numeric
 * positions. Many entries depend on ServiceManager.Features checks. RegisterHandlers binds the
 * three commands added at the top of RegisterCommands to the static handlers below, using the same
 * name and category strings from StringTable. The query builder command and its handler are both
 * gated on the same "QueryBuilder" feature, so each exists only when that feature is on.
 */
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common;
using Lookups;
using System;

namespace MenuCommands
{
internal class CommandRegistrar
{
    /// <summary>
    /// All members are static, and the private constructor keeps the class from being instantiated.
    /// </summary>
    private CommandRegistrar()
    {
    }

    public static void RegisterCommands()
    {
        ICommandService commands = ServiceManager.Commands;
        ICommandBarService commandBars = ServiceManager.CommandBars;

        // These strings are looked up once and reused many times below, so every control that
        // passes them shares one category, toolbar or menu name.
        string category = StringTable.GetString(922);
        string standardToolbar = StringTable.GetString(1226);
        string databaseMenu = StringTable.GetString(1784);

        // The name and category given here must match those passed in RegisterHandlers, or the
        // handler would not be bound to this command.
        commands.AddCommand(StringTable.GetString(1110), category, StringTable.GetString(1126), StudioSR.NewSqlEditorCmdText2, StudioSR.NewSqlEditorCmdToolTip, 800, CommandBehaviour.Empty);

        if (ServiceManager.Features.IsAvailable("QueryBuilder"))
        {
            commands.AddCommand(StringTable.GetString(1166), category, StringTable.GetString(1126), SR.NewQueryBuilderNewCmdText, StudioSR.NewQueryBuilderToolCmdTooltip, 1900, CommandBehaviour.Empty);
        }
        // This command is registered with null text and tooltip and a position of -1;
        // RegisterHandlers binds OnOpenProductUrl to it.
        commands.AddCommand(StringTable.GetString(1186), category, null, null, null, -1, CommandBehaviour.Empty);

        // The standard toolbar is created here, before the controls further down that place items
        // on standardToolbar.
        commandBars.AddCommandBar(CommandBarType.Toolbar, standardToolbar, StudioSR.Standard, null, 10, true, null, null, Guid.Empty);

        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1260), category, StringTable.GetString(1288), 1010, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1312), category, StringTable.GetString(1288), 3020, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1332), category, StringTable.GetString(1288), 3025, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1364), category, StringTable.GetString(1288), 3030, null, CommandBarItemFlags.Empty);

        // Each of these buttons is added only when its own feature is available; otherwise no
        // control is placed at that position.
        if (ServiceManager.Features.IsAvailable(StringTable.GetString(1392)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1428), StringTable.GetString(1456), StringTable.GetString(1488), 1010, null, CommandBarItemFlags.Empty);
        }
        if (ServiceManager.Features.IsAvailable(StringTable.GetString(1512)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1542), StringTable.GetString(1568), StringTable.GetString(1488), 1040, null, CommandBarItemFlags.Empty);
        }
        if (ServiceManager.Features.IsAvailable(StringTable.GetString(1586)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1620), StringTable.GetString(1568), StringTable.GetString(1488), 1530, null, CommandBarItemFlags.Empty);
        }

        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1652), StringTable.GetString(1568), StringTable.GetString(1688), 505, null, CommandBarItemFlags.Empty);

        // The same command goes to position 510 on the database menu when this feature is
        // available, and to 110 when it is not.
        if (ServiceManager.Features.IsAvailable(StringTable.GetString(1728)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1652), StringTable.GetString(1568), databaseMenu, 510, null, CommandBarItemFlags.Empty);
        }
        else
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1652), StringTable.GetString(1568), databaseMenu, 110, null, CommandBarItemFlags.Empty);
        }

        // When this feature is available, one command is placed at position 520 on two different
        // bars.
        if (ServiceManager.Features.IsAvailable(StringTable.GetString(1816)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1816), StringTable.GetString(1568), databaseMenu, 520, null, CommandBarItemFlags.Empty);
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1816), StringTable.GetString(1568), StringTable.GetString(1688), 520, null, CommandBarItemFlags.Empty);
        }

        commandBars.AddCommandBar(CommandBarType.Menu, databaseMenu, StudioSR.DatabaseBar_DisplayName, StringTable.GetString(1854), 540, true, null, null, Guid.Empty);

        // With these values the query builder button at 520 follows the new SQL button at 510, and
        // each starts its own group through BeginGroup.
        int newSqlPosition = 510;
        int newQueryPosition = 520;

        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1110), category, standardToolbar, newSqlPosition, -1, CommandBarItemFlags.BeginGroup);

        if (ServiceManager.Features.IsAvailable("QueryBuilder"))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1166), category, standardToolbar, newQueryPosition, -1, CommandBarItemFlags.BeginGroup);

            // Because this check is nested inside the QueryBuilder check, the button at 540 needs
            // that feature plus at least one of two others.
            if (ServiceManager.Features.IsAvailable(StringTable.GetString(1878)) || ServiceManager.Features.IsAvailable(StringTable.GetString(1906)))
            {
                commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(1938), category, standardToolbar, 540, null, CommandBarItemFlags.Empty);
            }
        }

        commandBars.AddBarControl(CommandBarControlType.MenuButton, StringTable.GetString(1956), category, standardToolbar, 1010, StringTable.GetString(1968), CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2004), category, standardToolbar, 1020, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2016), category, standardToolbar, 1030, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2034), category, standardToolbar, 1510, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2044), category, standardToolbar, 1520, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2056), category, standardToolbar, 1530, null, CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.ComboBox, StringTable.GetString(2070), category, standardToolbar, 2010, StringTable.GetString(2082), CommandBarItemFlags.Empty);
        commandBars.AddBarControl(CommandBarControlType.ComboBox, StringTable.GetString(2112), category, standardToolbar, 2020, StringTable.GetString(2124), CommandBarItemFlags.Empty);

        // This button is added only when both features are unavailable; if either one is on, it is
        // left out.
        if (!ServiceManager.Features.IsAvailable(StringTable.GetString(2154)) && !ServiceManager.Features.IsAvailable(StringTable.GetString(1728)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2206), category, StringTable.GetString(2230), 1010, null, CommandBarItemFlags.Empty);
        }
        if (ServiceManager.Features.IsAvailable("QueryBuilder"))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2252), category, StringTable.GetString(2230), 1020, null, CommandBarItemFlags.Empty);
        }
        if (ServiceManager.Features.IsAvailable(StringTable.GetString(2280)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2302), category, StringTable.GetString(1488), 900, null, CommandBarItemFlags.Empty);
        }
        if (ServiceManager.Features.IsAvailable(StringTable.GetString(2332)))
        {
            commandBars.AddBarControl(CommandBarControlType.Button, StringTable.GetString(2348), StringTable.GetString(1568), databaseMenu, 2515, null, CommandBarItemFlags.Empty);
        }
    }

    /// <summary>
    /// The three name and category pairs must match those used in RegisterCommands; the query
    /// builder handler uses the same feature gate as its command.
    /// </summary>
    public static void RegisterHandlers(Devart.Shell.ICommandHandler handler)
    {
        handler.RegisterCommandHandlers(StringTable.GetString(1110), StringTable.GetString(922), new CommandHandler(OnNewSqlDocument), null);
        if (ServiceManager.Features.IsAvailable("QueryBuilder"))
            handler.RegisterCommandHandlers(StringTable.GetString(1166), StringTable.GetString(922), new CommandHandler(OnNewQueryBuilder), null);
        handler.RegisterCommandHandlers(StringTable.GetString(1186), StringTable.GetString(922), new CommandHandler(OnOpenProductUrl), null);
    }

    static private void OnNewSqlDocument(ICommand command, ref CommandStatus status, object parameter)
    {
        // The active document counts only if it has a window; "as" gives null when it is not an
        // ISqlDocument, and the null-conditional covers a missing active document.
        ISqlDocument activeDocument = ServiceManager.Documents.ActiveDocument?.Window != null ? ServiceManager.Documents.ActiveDocument as ISqlDocument : null;
        string moniker = DocumentUtils.GenerateSqlMoniker(string.Empty, StringTable.GetString(2380));
        Devart.Shell.IDocument document = ServiceManager.Documents.CreateDocument(moniker, StringTable.GetString(2380), Guid.Empty, true, null, null , null);

        // With no active SQL document or no connection on it, the new document stays unconnected.
        if (activeDocument?.ConnectionSupport != null)
        {
            ISqlDocument sqlDocument = document as ISqlDocument;

            // The created document may not implement ISqlDocument, and in that case nothing is
            // copied.
            if (sqlDocument != null)
            {
                // The new document takes both the connection and the database name from the active
                // one, so it opens against the same database.
                sqlDocument.ConnectionSupport = activeDocument.ConnectionSupport;
                sqlDocument.DatabaseName = activeDocument.DatabaseName;
            }
        }

        // The window is created only after the connection has been copied, so it shows the
        // document already connected.
        ServiceManager.Windows.CreateDocumentWindow(document);
    }

    /// <summary>
    /// Unlike OnNewSqlDocument, this handler does not copy a connection from the active document.
    /// </summary>
    static private void OnNewQueryBuilder(ICommand command, ref CommandStatus status, object parameter)
    {
        Devart.Shell.IDocument document = ServiceManager.Documents.CreateDocument(DocumentUtils.GenerateSqlMoniker(string.Empty, StringTable.GetString(2392)), StringTable.GetString(2392), Guid.Empty, true, null, null, null);

        ServiceManager.Windows.CreateDocumentWindow(document);
    }

    static private void OnOpenProductUrl(ICommand command, ref CommandStatus status, object parameter)
    {
        // The URL is the feedback URL taken from the shell's product info.
        new OpenUrlCommand(ServiceManager.Shell.ProductInfo.GetString(ProductInfoString.FeedbackUrl), StringTable.GetString(2408)).Execute(null);
    }
}
}
