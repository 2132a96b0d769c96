/*
 * Context-menu provider for search results that registers a ClearAll command in the Standard group
 * and a FindInDbExplorer command in the DbForge group, each with a click handler and an update
 * handler. Each of these handlers forwards to the command handler given to the constructor, which
 * decides availability and does the work. UpdateCommand adds an overall lock driven by the
 * handler's IsCommandEnable flag.
 */
using System.Collections.Generic;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlSearch
{
  internal class SearchResultPopupProvider : PopupProvider
  {
    private ISearchResultCommandHandler commandHandler;

    public SearchResultPopupProvider(ISearchResultCommandHandler commandHandler)
    {
      this.commandHandler = commandHandler;
    }

    public override CommandStatus UpdateCommand(ICommand command, object instance)
    {
      // The base update runs first. While the handler reports commands as disabled, its result is
      // replaced by a default status and only ClearAll in the Standard group stays enabled.
      CommandStatus result = base.UpdateCommand(command, instance);
      if (commandHandler.IsCommandEnable)
        return result;
      command.Enabled = command.Name == "ClearAll" && command.Group == "Standard";
      return default(CommandStatus);
    }

    protected override void Initialize(string cmdPrefix, string commandGroup)
    {
      RegisterCommandInfo("ClearAll", "Standard", 2620, CommandBarControlType.Button);
      RegisterCommandHandlers("ClearAll", "Standard", ClearAll_Click, ClearAll_Update);
      RegisterCommandInfo("FindInDbExplorer", "DbForge", 2620, CommandBarControlType.Button);
      RegisterCommandHandlers("FindInDbExplorer", "DbForge", NavigateToExplorer_Click, NavigateToExplorer_Update);
    }

    private void Delete_Update(ICommand command, ref CommandStatus status, object instance)
    {
      command.Visible = command.Enabled = commandHandler.CanDeleteObjects(instance as IEnumerable<IDbObject>);
    }

    private void Delete_Invoke(ICommand command, ref CommandStatus status, object instance)
    {
      commandHandler.DeleteObjects(instance as IEnumerable<IDbObject>);
    }

    private void ClearAll_Click(ICommand command, ref CommandStatus status, object instance)
    {
      commandHandler.Clear();
    }

    private void ClearAll_Update(ICommand command, ref CommandStatus status, object instance)
    {
      // Unlike FindInDbExplorer, ClearAll stays visible even when it cannot run.
      command.Enabled = commandHandler.CanClearAll();
      command.Visible = true;
    }

    private void NavigateToExplorer_Click(ICommand command, ref CommandStatus status, object instance)
    {
      // A selection that is not an IEnumerable<IDbObject> reaches the handler as null.
      commandHandler.NavigateToExplorer(instance as IEnumerable<IDbObject>);
    }

    private void NavigateToExplorer_Update(ICommand command, ref CommandStatus status, object instance)
    {
      command.Enabled = command.Visible = commandHandler.CanNavigateToSource();
      // Without the object explorer flag, the command keeps its registered text and tooltip.
      if (commandHandler.UseObjectExplorer)
      {
        command.Text = DbStringsRes.FindInObjectExplorerCmdText;
        command.ToolTip = DbStringsRes.FindInObjectExplorerCmdTooltip;
      }
    }

    private void SubObjectEdit_Update(ICommand command, ref CommandStatus status, object instance)
    {
      command.Visible = false;
    }
  }
}
