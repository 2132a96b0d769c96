/*
 * Registers the main menu bar and its top-level items with the command bar service, adds two child
 * items under the "elements" item, and binds command names to static handlers. Some bindings are
 * made only when a named feature is available. CreateMainCommandBars adds the "elements" item that
 * the two Add methods name as their parent. All handlers share one delegate shape: command, ref
 * status and argument. RouteToNamedCommand forwards a command to another registered command, other
 * handlers open or close documents and windows, and EnableCommand is the status callback that
 * makes a command enabled and visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Devart.Shell;
using Devart.DbForge;
using Devart.DbForge.SqlSearch;
using Devart.DbForge.SqlSearch.Interfaces;

namespace CommandBarRegistration
{
	internal partial class CommandBarInitializer
	{
		public static void CreateMainCommandBars()
		{
			#region Bar.mainMenu
			ICommandBarService service = ServiceManager.CommandBars;
			// Creates the main-menu bar; its name "Command Bar Menu" is the parent key that every
			// top-level item below refers to.
			service.AddCommandBar(CommandBarType.MainMenu, "Command Bar Menu", String.Empty, String.Empty, 0, false, String.Empty, String.Empty, Guid.Empty);
			// The numbers set the order of items within the bar; the groups (10–20, 110–140,
			// 210–230, 310–340) leave unused positions between them.
			service.AddBarControl(CommandBarControlType.MenuItem, "file", "default", "Command Bar Menu", 10, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "edit", "default", "Command Bar Menu", 20, String.Empty, CommandBarItemFlags.None);


			service.AddBarControl(CommandBarControlType.MenuItem, "query", "ZZZZZZZZZZ", "Command Bar Menu", 110, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "query.addins", "ZZZZZZZZZZ", "Command Bar Menu", 120, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "query.refactoring", "ZZZZZZZZZZ", "Command Bar Menu", 130, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "query.options", "ZZZZZZZZZZ", "Command Bar Menu", 140, String.Empty, CommandBarItemFlags.None);


			service.AddBarControl(CommandBarControlType.MenuItem, "view", "ZZZZZZZZZZ", "Command Bar Menu", 210, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "tools", "ZZZZZZZZZZ", "Command Bar Menu", 220, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "windows", "ZZZZZZZZZZ", "Command Bar Menu", 230, String.Empty, CommandBarItemFlags.None);
            service.AddBarControl(CommandBarControlType.MenuItem, "help", "ZZZZZZZZZZ", "Command Bar Menu", 310, String.Empty, CommandBarItemFlags.None);
            service.AddBarControl(CommandBarControlType.MenuItem, "addons", "ZZZZZZZZZZ", "Command Bar Menu", 320, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "elements", "ZZZZZZZZZZ", "Command Bar Menu", 330, String.Empty, CommandBarItemFlags.None);
			service.AddBarControl(CommandBarControlType.MenuItem, "extensions", "ZZZZZZZZZZ &ZZZZZZZZZ", "Command Bar Menu", 340, String.Empty, CommandBarItemFlags.None);
			#endregion
		}
		public static void AddSearchControl()
		{
			#region Bar.elements
			ICommandBarService commandService = ServiceManager.CommandBars;

			// Parent is the "elements" item; position 1510 puts it before the item
			// AddSecondaryBarControl adds to the same parent at 1520.
			commandService.AddBarControl(CommandBarControlType.MenuItem, "profiler.parentElementMenu", "ZZZZZZZZZZZ", "elements", 1510, null, CommandBarItemFlags.None);
			#endregion
		}
		public static void AddSecondaryBarControl()
		{
			#region Bar.extensions
			ICommandBarService commandService = ServiceManager.CommandBars;

			commandService.AddBarControl(CommandBarControlType.MenuItem, "UpdateStudioForPostgreSql.parentExtensionMenu", "ZZZZZZZZZZZZZZ", "elements", 1520, null, CommandBarItemFlags.None);
			#endregion
		}
		public static void RegisterCommands (ICommandHandler c)
		{

			// The three file.new commands share RouteToNamedCommand, which picks its target by
			// command name, so each name registered with it needs a matching case there.
			c.RegisterCommandHandlers("file.new.common", "default", RouteToNamedCommand, EnableCommand);
			if(ServiceManager.Features.IsAvailable("SqlEditor"))
			{
				c.RegisterCommandHandlers("file.new.common.file", "default", RouteToNamedCommand, EnableCommand);
			}
			if (ServiceManager.Features.IsAvailable("ProjectDevelopment"))
			{
				c.RegisterCommandHandlers("file.new.common.projectDatabase.createProject.newProject", "default", RouteToNamedCommand, EnableCommand);
			}
 
            if (ServiceManager.Features.IsAvailable("QueryProfiler"))
			{
				c.RegisterCommandHandlers("query.profileTarget", "default",
					CreateSqlDocument, EnableCommand);
			}
			if (ServiceManager.Features.IsAvailable("DebugQuery"))
			{
				c.RegisterCommandHandlers("query.debug", "default", OpenSqlSearchWindow,  EnableCommand);
			}
			if(ServiceManager.Features.IsAvailable("Merge3"))
			{
				// Null is passed as the status handler here, unlike the commands above that use
				// EnableCommand.
				c.RegisterCommandHandlers("tools.sqlSearch", "default", InvokeNestedCommand, null);
			}

			c.RegisterCommandHandlers("windows.closeAllQueries", "default", CloseUnmodifiedDocuments, null);
		}
		/// <summary>
		/// Ignores the status and argument and always marks the command enabled and visible, so
		/// availability depends only on the feature checks made at registration.
		/// </summary>
		protected static void EnableCommand(ICommand c, ref CommandStatus e, object f)
		{
			c.Enabled = c.Visible = true;
		}
		protected static void RouteToNamedCommand(ICommand c, ref CommandStatus e, object f)
		{
            String command = null;
            String pageContribute = null;
            // Maps each routed name to a target command and the context it is registered under;
            // e.g. "file.new.common.file" resolves to "sqlEditor.newSqlQuery" in "default".
            switch (c.Name)
            {
                case "file.new.common":
                    command = "file.new.common.paging.common";
                    pageContribute = "default";
                    break;
                case "file.new.common.file":
                    command = "sqlEditor.newSqlQuery";
                    pageContribute = "default";
                    break;
				case "file.new.common.projectDatabase.createProject.newProject":
                    command = "projectdevelopment.newProjectByPg";
					pageContribute = "projectsForPostgreSql";
					break;
			}

            // An unmatched name leaves command null and falls through to Failure.
            if (command != null)
            {
                ICommand cmd = ServiceManager.Commands.FindCommand(command, pageContribute);

                if (cmd != null)
                {
                    // The target's status becomes this command's status, and argument f is passed
                    // on unchanged.
                    e = ((ICommandTarget)ServiceManager.Commands).InvokeCommand(cmd, f);
                    return;
                }
            }

            // Reached when the name has no case or the target command is not found.
            e = CommandStatus.Failure;
		}
		private static void CloseUnmodifiedDocuments(ICommand c, ref CommandStatus e, object f)
		{
			IDocumentService ds = ServiceManager.Documents;
			// Documents are gathered first and closed in one call after the loop, so the service's
			// collection is not altered while it is enumerated.
			List<IDocument> closed = new List<IDocument>();

			foreach (IDocument d in ds)
			{
				if (!d.Modified)
				{
					IPersistFileFormat fileFormat = d as IPersistFileFormat;
					// Only unmodified documents that persist to a non-empty file name qualify;
					// documents without a file name stay open.
					if (fileFormat != null && !string.IsNullOrEmpty(fileFormat.FileName))
						closed.Add(d);
				}
			}
			ds.CloseDocuments(closed, SaveOptions.DoNotSaveChanges);
		}

		private static void CreateSqlDocument(ICommand c, ref CommandStatus e, object f)
		{
			// Creates a document under a generated moniker, then turns on profiling mode if the
			// document supports it, before its window exists.
			IDocument d = ServiceManager.Documents.CreateDocument(DocumentUtils.GenerateSqlMoniker(String.Empty, "New SQL property"), "New SQL property", Guid.Empty, true, null, null, null);
			Devart.DbForge.QueryProfiler.IQueryProfilable qp = d as Devart.DbForge.QueryProfiler.IQueryProfilable;
			if (qp != null)
				qp.IsProfilingModeActive = true;
			ServiceManager.Windows.CreateDocumentWindow(d);
            // d.Window is used only after CreateDocumentWindow has created it.
            d.Window.OpenView("Profiler", false);
		}

        private static void OpenSqlSearchWindow(ICommand c, ref CommandStatus e, object f)
        {
            // Argument f may carry a provider Guid; any other value leaves providerId empty, which
            // turns off the provider switch below.
            Guid providerId = Guid.Empty;
            if (f is Guid)
                providerId = (Guid)f;

            IToolWindow toolWindow = ServiceManager.Windows.FindToolWindow(ToolWindows.SqlSearch);
            IDataConnectionSupport connectionSupport = null;
            String databaseName = null;
            try
            {
                IExplorerService explorer = ServiceManager.Container.Resolve<IExplorerService>();
                if (explorer.CurrentConnection != null)
                {
                    connectionSupport = explorer.CurrentConnection.ConnectionSupport;
                    databaseName = connectionSupport.Database;
                    if (explorer.HierarchyWindow.SelectedNodes != null && explorer.HierarchyWindow.SelectedNodes.Count > 0)
                    {
                        IDbObject dbObject = null;
                        INode node = explorer.HierarchyWindow.SelectedNodes[0];
                        // Walks from the first selected node up through its parents until it finds
                        // a db object of one specific type; if none is found, node ends null and
                        // the connection's own database is kept.
                        while (node != null)
                        {
                            dbObject = node.NodeObject as IDbObject;
                            if (dbObject != null && dbObject.ObjectType == "ZZZZZZZZ")
                                break;
                            node = node.ParentNode;
                        }
                        // The found object's name replaces the database only when the object
                        // belongs to the current connection.
                        if (node != null && dbObject != null && dbObject.ConnectionSupport == connectionSupport)
                            databaseName = dbObject.Name;
                    }
                    else if (providerId != Guid.Empty && connectionSupport.Provider != providerId)
                    {
                        // With nothing selected and a different provider requested, that
                        // provider's default connection replaces the current one.
                        connectionSupport = ServiceManager.GetService<IDataConnectionService>().GetDefaultConnection(providerId).ConnectionSupport;
                        databaseName = connectionSupport.Database;
                    }
                }
                else if (explorer.HierarchyWindow != null && explorer.HierarchyWindow.SelectedNodes != null && explorer.HierarchyWindow.SelectedNodes.Count > 0)
                {
                    // With no current connection, a selected node that is itself a connection
                    // supplies the connection and its database; otherwise both stay null.
                    IDataConnection connection = explorer.HierarchyWindow.SelectedNodes[0] as IDataConnection;
                    if (connection != null)
                    {
                        connectionSupport = connection.ConnectionSupport;
                        databaseName = connectionSupport.Database;
                    }
                }
            }
            finally
            {
                // Inside finally, so the window is shown and initialized even if resolving the
                // explorer or connection throws, using whatever values were set before the
                // exception.
                toolWindow.Show();
                ISearchToolWindow searchWindow = (ISearchToolWindow)toolWindow.HostedControl;
                if (searchWindow != null)
                    searchWindow.InitializeSearch(ObjectSearchMode.Objects, connectionSupport, databaseName);
            }
        }
        private static void InvokeNestedCommand(ICommand c, ref CommandStatus e, object f)
		{
            // Ignores its arguments and status and invokes "Merge3" in the same-named context with
            // no argument.
            ServiceManager.Commands.InvokeCommand("Merge3", "Merge3", null);
        }
	}
}
