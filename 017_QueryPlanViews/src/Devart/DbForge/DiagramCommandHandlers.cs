/*
 * Binds diagram commands, each identified by a name and a group, either to diagram actions or to
 * their own handlers for zoom, printing, page setup, print markup and view bookmarks. Every pair
 * is registered with the context target, and also with the document target when one is given.
 * Action-backed commands are looked up in a dictionary keyed by name and group. They share one
 * invoke handler, and their status comes from the action's state, the control's focus and an
 * optional extra update callback. Zoom commands convert between display text and scale factors
 * through static tables that are built on first use. Ten view bookmarks sit in a fixed array,
 * indexed by the digit at the end of the command name.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;
using Devart.Diagram;
using System.Globalization;
using System.Windows.Forms;
using Devart.DbForge.Diagramming;
using QueryPlanViews;
using Action = Devart.Diagram.Action;

namespace Devart.DbForge
{
    public class DiagramCommandHandlers
    {
        #region Class CommandKey
        /// <summary>
        /// Dictionary key for the action table. The constructor rejects null parts, so GetHashCode
        /// and Equals never meet a null name or group.
        /// </summary>
        private class CommandKey
        {

            private string commandName;
            private string commandGroup;

            public CommandKey(string commandName, string commandGroup)
            {
                this.SetCommandName(commandName ?? throw new ArgumentNullException("commandName"));
                this.SetCommandGroup(commandGroup ?? throw new ArgumentNullException("commandGroup"));
            }

            public string GetCommandName()
            {
                return commandName;
            }

            private void SetCommandName(string value)
            {
                commandName = value;
            }

            public string GetCommandGroup()
            {
                return commandGroup;
            }

            private void SetCommandGroup(string value)
            {
                commandGroup = value;
            }

            public override int GetHashCode()
            {
                // XOR of the two string hashes. Swapping name and group gives the same hash, but
                // Equals still compares each part, so such keys stay distinct.
                return GetCommandName().GetHashCode() ^ GetCommandGroup().GetHashCode();
            }

            public override bool Equals(object obj)
            {
                CommandKey key = obj as CommandKey;
                // The hash check is a quick reject. Equality then needs both strings to match
                // ordinally.
                return key != null && key.GetHashCode() == this.GetHashCode() &&
                    key.GetCommandName() == GetCommandName() && key.GetCommandGroup() == GetCommandGroup();
            }
        }
        #endregion

        #region Class ActionBinding
        /// <summary>
        /// Pairs an action type with an optional update callback. UpdateHandlerForActions runs the
        /// callback after it has set the default status, so the callback can override the status.
        /// </summary>
        private class ActionBinding
        {
            private Type actionType;
            private CommandHandler update;

            public ActionBinding(Type actionType, CommandHandler update)
            {
                this.SetActionType(actionType ?? throw new ArgumentNullException("actionType"));
                this.update = update;
            }

            public Type GetActionType()
            {
                return actionType;
            }

            private void SetActionType(Type value)
            {
                actionType = value;
            }

            public void InvokeUpdate(ICommand command, ref CommandStatus result, object instance)
            {
                // A binding with no callback leaves the command and the status exactly as the
                // default update set them.
                if (update != null)
                {
                    update(command, ref result, instance);
                }
            }
        }
        #endregion

        #region Fields
        private ICommandHandler documentCommandTarget;
        private ICommandHandler contextCommandTarget;
        /// <summary>
        /// True while nothing is selected. It drives whether ZoomMenu is visible.
        /// </summary>
        private bool isRootSelected = false;

        private Diagram.Diagram diagram;
        /// <summary>
        /// One entry per command name and group. Add throws on a duplicate key, so each command can
        /// be registered only once, while several commands may share one action type, such as
        /// BringToFront and BringToFrontPopup.
        /// </summary>
        private Dictionary<CommandKey, ActionBinding> actionTypes = new Dictionary<CommandKey, ActionBinding>();
        /// <summary>
        /// Ten slots, 0 to 9, written by StoreBookmarkHandler and read by LoadBookmarkHandle. The
        /// count must match the registration loop and the two bookmark name tables.
        /// </summary>
        private ViewBookmark[] viewBookmarks = new ViewBookmark[10];
        #endregion

        #region Methods
        public DiagramCommandHandlers(Diagram.Diagram diagram, ICommandHandler documentCommandTarget,
            ICommandHandler contextCommandTarget)
        {
            // Diagram must be set before the event subscriptions below, because the service
            // properties reach every service through it.
            this.Diagram = diagram;
            this.documentCommandTarget = documentCommandTarget;
            // contextCommandTarget is used without a null check in every registration, so it must
            // not be null; documentCommandTarget may be null.
            this.contextCommandTarget = contextCommandTarget;

            RegisterActions();
            RegisterAllCommandHandlers();

            // A scale change refreshes the Zoom list. Selection changes, clears and repopulations
            // recompute IsRootSelected, and the call at the end gives it its starting value.
            ViewPortService.ScaleChanged += ViewPort_ScaleChanged;
            ControllerService.SelectionService.SelectionChanged += ControllerService_SelectionAndNodesChanged;
            ControllerService.Cleared += ControllerService_SelectionAndNodesChanged;
            ControllerService.Populated += ControllerService_SelectionAndNodesChanged;
            ValidateSelectionFlags();
        }

        protected internal bool IsRootSelected
        {
            get { return isRootSelected; }
            private set { isRootSelected = value; }
        }

        /// <summary>
        /// Shared by PrintInvoke. Before the dialog opens, the printer settings from the diagram
        /// options are reset to all pages (1 to PageCount) and one copy, and printing happens only
        /// when the user confirms.
        /// </summary>
        public static void Print(Diagram.Diagram diagram)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowSomePages = true;
            printDialog.Document = (System.Drawing.Printing.PrintDocument)diagram.PrintService.Document;
            printDialog.PrinterSettings = diagram.Options.PrintOptions.PrinterSettings;
            printDialog.UseEXDialog = true;
            printDialog.PrinterSettings.MinimumPage = 1;
            printDialog.PrinterSettings.MaximumPage = diagram.PrintService.PageCount;
            printDialog.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            printDialog.PrinterSettings.FromPage = 1;
            printDialog.PrinterSettings.ToPage = 1;
            printDialog.PrinterSettings.Copies = 1;

            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                diagram.PrintService.Print();
            }
        }

        protected internal virtual bool IsCommandInfoValid(CommandInfo commandInfo)
        {
            // A command with no registered action counts as valid. One with an action is valid
            // only while that action is visible, and an action the ActionService does not return
            // also counts as valid.
            Action action = GetRegisteredAction(commandInfo.Command.Name, commandInfo.Command.Group);
            return action == null || action.Visible;
        }

        protected ActionService ActionService
        {
            get { return Diagram.ControllerService.InteractionService.ActionService; }
        }

        protected ViewPortService ViewPortService
        {
            get { return Diagram.ControllerService.InteractionService.ViewPortService; }
        }

        protected ControllerService ControllerService
        {
            get { return Diagram.ControllerService; }
        }

        protected ProducerService ProducerService
        {
            get { return Diagram.ControllerService.InteractionService.ProducerService; }
        }

        protected Diagram.Diagram Diagram
        {
            get { return diagram; }
            private set { diagram = value; }
        }

        protected virtual void RegisterActions()
        {
            // Without the Diagramming feature no action command is registered. GetRegisteredAction
            // then returns null for all of them, and neither target gets their handlers.
            if (!ServiceManager.Features.IsAvailable("Diagramming"))
            {
                return;
            }
            this.RegisterAction(typeof(AlignToGridAction), "AlignToGrid", "Diagram");
            this.RegisterAction(typeof(AlignLeftsAction), "AlignLefts", "Diagram");
            this.RegisterAction(typeof(AlignCentersAction), "AlignCenters", "Diagram");
            this.RegisterAction(typeof(AlignRightsAction), "AlignRights", "Diagram");
            this.RegisterAction(typeof(AlignTopsAction), "AlignTops", "Diagram");
            this.RegisterAction(typeof(AlignMiddlesAction), "AlignMiddles", "Diagram");
            this.RegisterAction(typeof(AlignBottomsAction), "AlignBottoms", "Diagram");
            this.RegisterAction(typeof(SameWidthAction), "SameWidth", "Diagram");
            this.RegisterAction(typeof(SameHeightAction), "SameHeight", "Diagram");
            this.RegisterAction(typeof(SizeToGridAction), "SizeToGrid", "Diagram");
            this.RegisterAction(typeof(HorizontalSpaceEquallyAction), "HorizontalSpaceEqually", "Diagram");
            this.RegisterAction(typeof(IncreaseHorizontalSpacingAction), "IncreaseHorizontalSpacing", "Diagram");
            this.RegisterAction(typeof(DecreaseHorizontalSpacingAction), "DecreaseHorizontalSpacing", "Diagram");
            this.RegisterAction(typeof(RemoveHorizontalSpacingAction), "RemoveHorizontalSpacing", "Diagram");
            this.RegisterAction(typeof(VerticalSpaceEquallyAction), "VerticalSpaceEqually", "Diagram");
            this.RegisterAction(typeof(IncreaseVerticalSpacingAction), "IncreaseVerticalSpacing", "Diagram");
            this.RegisterAction(typeof(DecreaseVerticalSpacingAction), "DecreaseVerticalSpacing", "Diagram");
            this.RegisterAction(typeof(RemoveVerticalSpacingAction), "RemoveVerticalSpacing", "Diagram");
            this.RegisterAction(typeof(BringToFrontAction), "BringToFront", "Diagram");
            this.RegisterAction(typeof(BringToFrontAction), "BringToFrontPopup", "Diagram");
            this.RegisterAction(typeof(SendToBackAction), "SendToBack", "Diagram");
            this.RegisterAction(typeof(SendToBackAction), "SendToBackPopup", "Diagram");
            // ToGrid reuses the AlignToGrid action type, so both commands run and report the same
            // action.
            this.RegisterAction(typeof(AlignToGridAction), "ToGrid", "Diagram");
            this.RegisterAction(typeof(BestFitAction), "BestFit", "Diagram");
            this.RegisterAction(typeof(CollapseAction), "Collapse", "Diagram");
            this.RegisterAction(typeof(ExpandAction), "Expand", "Diagram");
            this.RegisterAction(typeof(AutoRouteAction), "Reroute", "Diagram");
            // AlwaysAvailableHandler runs after the default update and forces Visible and an
            // Enabled status. UpdateHandlerForActions then still ANDs Enabled with the action's
            // own Enabled.
            this.RegisterAction(typeof(LayoutAction), "LayoutDiagram", "Diagram", 
                AlwaysAvailableHandler);
            RegisterAction(typeof(ExportToImageAction), "ExportToImage", "Diagram");
        }

        protected virtual void RegisterAllCommandHandlers()
        {
            // Submenu group commands get only an update handler that shows and enables them; they
            // have no invoke.
            this.RegisterCommandHandlers("Align", "Diagram", null, AlwaysVisibleHandler);
            this.RegisterCommandHandlers("SameSize", "Diagram", null, AlwaysVisibleHandler);
            this.RegisterCommandHandlers("HorizontalSpacing", "Diagram", null, AlwaysVisibleHandler);
            this.RegisterCommandHandlers("VerticalSpacing", "Diagram", null, AlwaysVisibleHandler);
            this.RegisterCommandHandlers("Order", "Diagram", null, AlwaysVisibleHandler);
            this.RegisterZoomCommandHandlers();
            this.RegisterCommandHandlers("PrintMarkup", "Diagram", PrintMarkupInvoke, UpdatePrintMarkup);
            this.RegisterCommandHandlers("PageSetup", "Standard", PageSetupInvoke, AlwaysEnabledHandler);
            this.RegisterCommandHandlers("Print", "Standard", PrintInvoke, PrintUpdate);
            // Registers 20 commands, DiagramToggleBookmark0 to 9 and DiagramGotoBookmark0 to 9.
            // The handlers map these exact names back to slot indexes.
            for (int i = 0; i < 10; i++)
            {
                this.RegisterCommandHandlers(string.Format(CultureInfo.InvariantCulture, "DiagramToggleBookmark{0}", i),
                    "Diagram", StoreBookmarkHandler, BookmarkHandler);
                this.RegisterCommandHandlers(string.Format(CultureInfo.InvariantCulture, "DiagramGotoBookmark{0}", i),
                    "Diagram", LoadBookmarkHandle, GotoBookmarkHandler);
            }
        }

        protected void RegisterZoomCommandHandlers()
        {
            this.RegisterCommandHandlers("ZoomMenu", "Diagram", null, ZoomMenuUpdateHandler);
            this.RegisterCommandHandlers("Zoom", "Diagram", ZoomHandler, ZoomUpdateHandler);
            this.RegisterCommandHandlers("ZoomToFit", "Diagram", ZoomToFitHandler, AlwaysAvailableHandler);
            this.RegisterCommandHandlers("ActualZoom", "Diagram", ActualZoomHandler, ActualZoomUpdateHandler);
            this.RegisterCommandHandlers("ZoomIn", "Diagram", ZoomInHandler, ZoomInUpdateHandler);
            this.RegisterCommandHandlers("ZoomOut", "Diagram", ZoomOutHandler, ZoomOutUpdateHandler);

            // One ZoomTo command per predefined percentage. PredefinedScaleHandler parses the
            // command's Text, not its Name, to get the scale.
            foreach (int percent in CommonCommands.PredefinedScales)
            {
                this.RegisterCommandHandlers(string.Format(CultureInfo.InvariantCulture, "ZoomTo{0}", percent), "Diagram", PredefinedScaleHandler, PredefinedScaleUpdateHandler);
            }
        }

        protected void RegisterCommandHandlers(string commandName, string commandGroup, CommandHandler invoke, CommandHandler update)
        {
            // The same handlers go to both targets, so a command behaves the same from the
            // document and from the context.
            if (documentCommandTarget != null)
            {
                documentCommandTarget.RegisterCommandHandlers(commandName, commandGroup, invoke, update);
            }
            contextCommandTarget.RegisterCommandHandlers(commandName, commandGroup, invoke, update);
        }

        protected virtual bool IsFocusDependentCommand(ICommand command)
        {
            // Only these names need the diagram control to have focus, and only when the status is
            // computed for the document target.
            switch (command.Name)
            {
                case "Cut":
                case "Copy":
                case "Paste":
                case "RemoveFromDiagram":
                case "Delete":
                case "Rename":
                    return true;
                default:
                    return false;
            }
        }

        protected virtual void ValidateSelectionFlags()
        {
            // An empty selection counts as the root being selected.
            IsRootSelected = ControllerService.SelectionService.SelectionCount == 0;
        }

        protected void RegisterAction(Type actionType, string commandName, string commandGroup)
        {
            RegisterAction(actionType, commandName, commandGroup, null);
        }

        protected void RegisterAction(Type actionType, string commandName, string commandGroup, CommandHandler update)
        {
            // Each action command shares InvokeHandler. The update differs by target: the document
            // version checks focus and the context version does not.
            actionTypes.Add(new CommandKey(commandName, commandGroup), new ActionBinding(actionType, update));

            if (documentCommandTarget != null)
            {
                this.documentCommandTarget.RegisterCommandHandlers(commandName,
                    commandGroup, InvokeHandler, UpdateDocumentHandlerForActions);
            }
            this.contextCommandTarget.RegisterCommandHandlers(commandName,
                commandGroup, InvokeHandler, UpdateContextHandlerForActions);
        }

        protected Diagram.Action GetRegisteredAction(string commandName, string commandGroup)
        {
            ActionBinding settings;
            // Returns null when no binding exists for the name and group, or when the
            // ActionService has no action of the bound type.
            if (actionTypes.TryGetValue(new CommandKey(commandName, commandGroup), out settings))
            {
                return ActionService.GetAction(settings.GetActionType());
            }
            return null;
        }

        /// <summary>
        /// Overridable hook; this version ignores instance.
        /// </summary>
        protected virtual void ExecuteAction(Action action, object instance)
        {
            action.Execute();
        }

        /// <summary>
        /// Document target update: focus checked, and a disabled command is reported Unsupported.
        /// </summary>
        private void UpdateDocumentHandlerForActions(ICommand command, ref CommandStatus result, object instance)
        {
            result = this.UpdateHandlerForActions(command, instance, true);
        }

        private void UpdateContextHandlerForActions(ICommand command, ref CommandStatus result, object instance)
        {
            result = this.UpdateHandlerForActions(command, instance, false);
        }

        /// <summary>
        /// Commands not in the table stay Unsupported and are left untouched. For a bound command,
        /// visible needs an action that is visible and, on the document path with a focus-dependent
        /// name, a focused control. Visible is only ever switched on, never off. Enabled is set,
        /// the callback runs, and then Enabled is ANDed with action.Enabled. Example: the action is
        /// visible but disabled and the command comes from the document. The status first becomes
        /// Enabled, command.Enabled ends false, and the final check turns the status back to
        /// Unsupported. On the context path the status would stay Enabled.
        /// </summary>
        private CommandStatus UpdateHandlerForActions(ICommand command, object instance, bool checkFocus)
        {
            CommandStatus result = CommandStatus.Unsupported;
            ActionBinding actionSettings;
            if (actionTypes.TryGetValue(new CommandKey(command.Name, command.Group), out actionSettings))
            {
                Action action = this.ActionService.GetAction(actionSettings.GetActionType());
                bool focusOk = !checkFocus || 
                    !IsFocusDependentCommand(command) || this.Diagram.ViewService.DrawService.DiagramControl.Focused;

                bool visible = action != null && action.Visible && focusOk;
                if (visible)
                {
                    result = CommandStatus.Enabled;
                }
                command.Enabled = visible;
                command.Visible = command.Visible || visible;
                actionSettings.InvokeUpdate(command, ref result, instance);

                if (action != null)
                {
                    command.Enabled &= action.Enabled;
                }

                if (checkFocus && !command.Enabled)
                {
                    result = CommandStatus.Unsupported;
                }
            }

            return result;
        }

        private void InvokeHandler(ICommand command, ref CommandStatus result, object instance)
        {
            // Unsupported when the feature gate skipped registration or the ActionService returns
            // no action; otherwise the action runs and the command reports Enabled.
            Action action = this.GetRegisteredAction(command.Name, command.Group);
            if (action == null)
            {
                result = CommandStatus.Unsupported;
                return;
            }

            this.ExecuteAction(action, instance);

            result = CommandStatus.Enabled;
        }

        private void ControllerService_SelectionAndNodesChanged(object sender, EventArgs e)
        {
            ValidateSelectionFlags();
        }

        /// <summary>
        /// With zoomToFit set, ZoomToFitHandler passes 1, and the current selections go to
        /// ShowAllAction. The Zoom list's fit entry arrives as 0, and ShowAllAction runs without
        /// them. Otherwise the factor goes straight to SetScale. Either way the Zoom command is
        /// refreshed so the list's selected text follows the new scale.
        /// </summary>
        private void UpdateCommands(bool zoomToFit, float newPercent)
        {
            if (zoomToFit)
            {
                if (newPercent == 1f)
                {
                    ActionService.GetAction<ShowAllAction>().Execute(1f, 
                        ControllerService.SelectionService.Selections);
                }
                else 
                {
                    ActionService.GetAction<ShowAllAction>().Execute(1f);
                }
            }
            else 
            {
                ViewPortService.SetScale(newPercent);
            }

            ServiceManager.Commands.UpdateCommand("Zoom", "Diagram", null);
        }

        protected virtual void PageSetupInvoke(ICommand command, ref CommandStatus status, object instance)
        {
            // Changes reach the diagram options only when the user confirms.
            PageSetupDialog dialog = new PageSetupDialog();
            dialog.EnableMetric = true;
            dialog.PageSettings = Diagram.Options.PageOptions.ConvertToPageSettings();
            dialog.PrinterSettings = Diagram.Options.PrintOptions.PrinterSettings;
            
            System.Drawing.RectangleF area = dialog.PageSettings.PrintableArea;
            System.Drawing.Printing.PaperSize size = dialog.PageSettings.PaperSize;
            // Minimum margins come from the printable area. The right and bottom margins are the
            // paper size minus the area's far edge. Example: paper width 850 with the area running
            // from 25 to 825 gives left and right margins of 25 each.
            dialog.MinMargins = new System.Drawing.Printing.Margins((int)area.Left, size.Width - (int)area.Right,
                (int)area.Top, size.Height - (int)area.Bottom);

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Diagram.Options.PageOptions.ConvertFromPageSettings(dialog.PageSettings);
            }
        }

        private void AlwaysVisibleHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Visible = true;
            command.Enabled = true;
        }

        private void PredefinedScaleUpdateHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;
            // Checked when this command's text equals the current scale's text. Example: scale
            // 0.75 becomes 75, and the item formatted with 75 is checked.
            command.Checked = command.Text == GetScaleCommandText(ViewPortService.ViewPort.Scale);
        }

        private void PredefinedScaleHandler(ICommand command, ref CommandStatus result, object instance)
        {
            // The text maps to a factor through the predefined table, for example the 50 entry to
            // 0.5.
            float newScale = convertToFactorScale(command.Text);

            UpdateCommands(false, newScale);

            // The scroll margin is 30 at 100% or more, and 180 × (1 − scale) below that. Example:
            // scale 0.5 gives 90, so the view moves to (WorkArea.Left − 45, WorkArea.Top − 90).
            double halfSpace = newScale >= 1f ? 30f : 180f * (1f - newScale);
            PointD newLocation = new PointD(ControllerService.RootController.WorkArea.Left - halfSpace / 2.0d,
                ControllerService.RootController.WorkArea.Top - halfSpace);
            ViewPortService.SetLocation(newLocation);
        }

        private void ZoomMenuUpdateHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;
            // The zoom menu shows only when nothing is selected.
            command.Visible = IsRootSelected;
        }

        private void UpdatePrintMarkup(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;
            command.Visible = true;
            command.Checked = Diagram.Options.ViewOptions.PrintMarkupEnabled;
        }

        private void PrintMarkupInvoke(ICommand command, ref CommandStatus result, object instance)
        {
            // Flips the option and mirrors it into Checked at once, so the menu check mark is
            // right before the next update pass.
            Diagram.Options.ViewOptions.PrintMarkupEnabled = !Diagram.Options.ViewOptions.PrintMarkupEnabled;
            command.Checked = Diagram.Options.ViewOptions.PrintMarkupEnabled;
        }

        private void AlwaysAvailableHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;
            command.Visible = true;
            result = CommandStatus.Enabled;
        }

        private void ZoomToFitHandler(ICommand command, ref CommandStatus result, object instance)
        {
            UpdateCommands(true, 1f);
        }

        private void ZoomInUpdateHandler(ICommand command, ref CommandStatus result, object instance)
        {
            // Zoom in stops below a factor of 10 (1000%), and the command is hidden rather than
            // greyed once the limit is reached.
            command.Enabled = ViewPortService.ViewPort.Scale < 10;
            command.Visible = command.Enabled;
            result = CommandStatus.Enabled;
        }

        private void ZoomOutUpdateHandler(ICommand command, ref CommandStatus result, object instance)
        {
            // Zoom out stops above a factor of 0.1 (10%), with the same hiding.
            command.Enabled = ViewPortService.ViewPort.Scale > 0.1f;
            command.Visible = command.Enabled;
            result = CommandStatus.Enabled;
        }

        private void ActualZoomHandler(ICommand command, ref CommandStatus result, object instance)
        {
            ViewPortService.SetScale(1f);
        }

        private void ZoomInHandler(ICommand command, ref CommandStatus result, object instance)
        {
            ViewPortService.PerformZoom(true);
        }

        private void ZoomOutHandler(ICommand command, ref CommandStatus result, object instance)
        {
            ViewPortService.PerformZoom(false);
        }

        private void ActualZoomUpdateHandler(ICommand command, ref CommandStatus result, object instance)
        {
            // Exact float comparison: the button hides only at exactly 1.0, so a scale such as
            // 0.9999 still shows it.
            bool showActualZoomButton = !(ViewPortService.ViewPort.Scale == 1.0f);
            command.Enabled = showActualZoomButton;
            command.Visible = showActualZoomButton;
            result = CommandStatus.Enabled;
        }

        private void ZoomUpdateHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;

            // The LoadAction fills the list with every predefined scale text in table order, then
            // the fit entry with its ampersands removed. The array is sized Count + 1 for that
            // last entry.
            IListCommand listCommand = command as IListCommand;
            (command as IListCommand).LoadAction = delegate(IListCommandLoadParams loadParams)
            {
                string[] items = new string[getScales().Count + 1];

                int i = 0;
                foreach (string key in getScales().Keys)
                {
                    items[i++] = key;
                }
                items[i] = DiagrammingSR.ZoomToFitCmdText.Replace("&", "");

                loadParams.Items = items;
            };

            // Keeps the list's shown item in step with the real scale, including values that are
            // not predefined.
            listCommand.SelectedItem = GetScaleCommandText(ViewPortService.ViewPort.Scale);
            result = CommandStatus.Enabled;
        }

        private void ZoomHandler(ICommand command, ref CommandStatus result, object instance)
        {
            // instance carries the chosen or typed item. Example: typed "150%" is not in the
            // table, so the % is removed and the text parses to 1.5. The fit entry, and any text
            // that fails to parse, give 0, which selects the fit path.
            float newScale = convertToFactorScale(instance.ToString());

            UpdateCommands(newScale == 0f, newScale);
        }

        private void ViewPort_ScaleChanged(object sender, EventArgs e)
        {
            // Feeds the current scale back through UpdateCommands so the Zoom list's text is
            // refreshed after any scale change.
            UpdateCommands(false, ViewPortService.ViewPort.Scale);
        }

        private void AlwaysEnabledHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;
            command.Visible = true;
        }

        private void PrintUpdate(ICommand command, ref CommandStatus result, object instance)
        {
            // Printing is enabled only when a root model exists and has at least one child.
            command.Enabled = Diagram.ModelService.RootModel != null && Diagram.ModelService.RootModel.Children.Count > 0;
        }

        private void PrintInvoke(ICommand command, ref CommandStatus result, object instance)
        {
            Print(Diagram);
        }

        private void GotoBookmarkHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;
        }

        private void LoadBookmarkHandle(ICommand command, ref CommandStatus result, object instance)
        {
            int index;
            // Names outside DiagramGotoBookmark0 to 9 are reported Unsupported. An empty slot
            // leaves the viewport as it is but still reports Enabled.
            if (getLoadingBookmarkCommands().TryGetValue(command.Name, out index))
            {
                if (!viewBookmarks[index].IsEmpty)
                {
                    ViewPortService.ViewPort = viewBookmarks[index];
                }
                result = CommandStatus.Enabled;
            }
            else 
            {
                result = CommandStatus.Unsupported;
            }
        }

        private void BookmarkHandler(ICommand command, ref CommandStatus result, object instance)
        {
            command.Enabled = true;
        }

        private void StoreBookmarkHandler(ICommand command, ref CommandStatus result, object instance)
        {
            int index;
            // Overwrites the slot with the current viewport every time, with no prompt.
            if (getSavingBookmarkCommands().TryGetValue(command.Name, out index))
            {
                viewBookmarks[index] = ViewPortService.ViewPort;
                result = CommandStatus.Enabled;
            }
            else 
            {
                result = CommandStatus.Unsupported;
            }
        }

        #region Helpers methods
        /// <summary>
        /// Get the zoom command text for a scale
        /// </summary>
        /// <param name="sentence">Scale as a factor.</param>
        /// <returns>Zoom command text with the scale in percent</returns>
        private static string GetScaleCommandText(float sentence)
        {
            // The percentage is rounded to two decimals, for example 0.33333 gives 33.33, and
            // formatted invariantly so the text matches the table keys.
            return string.Format(CultureInfo.InvariantCulture, DiagrammingSR.ZoomToCmdText, Math.Round(sentence * 100f, 2));
        }

        /// <summary>
        /// Scale value in factor scale.
        /// </summary>
        /// <param name="sentence">The zoom command text.</param>
        /// <returns>Scale in factor scale</returns>
        private static float convertToFactorScale(string sentence)
        {
            // Checks in order: the fit text gives 0, a predefined text gives its value over 100,
            // and any other text is parsed with % removed and divided by 100. A FormatException
            // also gives 0, which callers treat like the fit entry.
            if (sentence == DiagrammingSR.ZoomToFitCmdText.Replace("&", ""))
            {
                return 0f;
            }

            int predefined;
            if (getScales().TryGetValue(sentence, out predefined))
            {
                return predefined / 100f;
            }

            try
            {
                return Convert.ToSingle(sentence.Replace("%", ""), CultureInfo.InvariantCulture) / 100f;
            }
            catch (FormatException)
            {
                //don't set scale
            }

            return 0f;
        }

        /// <summary>
        /// Builds a text-to-number map by formatting each value with the pattern. It is reused for
        /// the bookmark name tables, and a pattern that formats two values the same way would make
        /// Add throw.
        /// </summary>
        private static Dictionary<string, int> getScalesFor(string pattern, params int[] predefinedValues)
        {
            Dictionary<string, int> commands = new Dictionary<string, int>();
            foreach (int scale in predefinedValues)
            {
                commands.Add(string.Format(CultureInfo.InvariantCulture, pattern, scale), scale);
            }
            return commands;
        }

        static Dictionary<string, int> scales;
        /// <summary>
        /// Built on first call, then shared by every instance for the life of the process.
        /// </summary>
        static Dictionary<string, int> getScales()
        {
            if (scales == null)
            {
                scales = getScalesFor(DiagrammingSR.ZoomToCmdText, CommonCommands.PredefinedScales);
            }
            return scales;
        }

        /// <summary>
        /// Maps DiagramToggleBookmark0 to 9 to slot indexes 0 to 9.
        /// </summary>
        static Dictionary<string, int> getSavingBookmarkCommands()
        {
            if (savingBookmarks == null)
            {
                savingBookmarks = getScalesFor("DiagramToggleBookmark{0}", 0, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            }
            return savingBookmarks;
        }
        /// <summary>
        /// Maps DiagramGotoBookmark0 to 9 to slot indexes 0 to 9.
        /// </summary>
        static Dictionary<string, int> getLoadingBookmarkCommands()
        {
            if (loadingBookmarks == null)
            {
                loadingBookmarks = getScalesFor("DiagramGotoBookmark{0}", 0, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            }
            return loadingBookmarks;
        }
        #endregion

        /// <summary>
        /// Filled lazily by the two getters above.
        /// </summary>
        static Dictionary<string, int> savingBookmarks = null;
        static Dictionary<string, int> loadingBookmarks = null;
        #endregion
    }
}
