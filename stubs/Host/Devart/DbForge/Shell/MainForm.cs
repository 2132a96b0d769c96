// Stand-in for the host IDE framework (Devart.DbForge.Shell): the main window of the standalone shell. Its menus and
// toolbars are built from the registered command bars and commands (update handlers run when a menu opens, invoke
// handlers on click; the active document's command target answers first); the host's standard menus (Database, SQL)
// take the controls the parts place on them and the handled commands of that category placed on no bar; tool windows
// ([ToolWindow] classes, Database Explorer, Output) sit in side panes, documents in tabs; File > Open opens a file
// through the document factories; Tools > Options shows the registered option pages and groups; Help holds the
// product's Activate/Deactivate commands.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Shell
{
    public class MainForm : Form, IWindowService
    {
        public const string HelpMenuName = "help";

        /// <summary>The host's standard menus parts place commands on (bar name "CR" + category + "Menu").</summary>
        private static readonly string[][] HostMenus = { new[] { "CRDatabaseMenu", "Database" }, new[] { "CRSqlMenu", CommonServicesSR.SqlMenu } };

        private readonly DbForgeShell shell;
        private readonly MenuStrip menu = new MenuStrip { Name = "MainMenu" };
        private readonly ToolStripPanel toolbars = new ToolStripPanel { Dock = DockStyle.Top };
        private readonly TabControl toolTabs = new TabControl { Dock = DockStyle.Fill, Name = "ToolWindows" };
        private readonly TabControl documentTabs = new TabControl { Dock = DockStyle.Fill, Name = "Documents" };
        private readonly TextBox outputText = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        private readonly List<ToolWindow> toolWindows = new List<ToolWindow>();
        private readonly Dictionary<string, ToolStripMenuItem> menus = new Dictionary<string, ToolStripMenuItem>();
        private readonly SplitContainer outer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        private readonly SplitContainer inner = new SplitContainer { Dock = DockStyle.Fill };

        public MainForm(DbForgeShell shell)
        {
            this.shell = shell;
            Size = new Size(1024, 720);
            StartPosition = FormStartPosition.CenterScreen;
            if (shell.ProductInfo?.Icon != null)
                Icon = shell.ProductInfo.Icon;

            inner.Panel1.Controls.Add(toolTabs);
            inner.Panel2.Controls.Add(documentTabs);
            outer.Panel1.Controls.Add(inner);
            var outputTabs = new TabControl { Dock = DockStyle.Fill };
            outer.Panel2.Controls.Add(outputTabs);
            Controls.Add(outer);
            Controls.Add(toolbars);
            Controls.Add(menu);
            MainMenuStrip = menu;

            var explorer = new DatabaseExplorer { Dock = DockStyle.Fill };
            explorer.HandleCreated += (sender, e) => explorer.Reload();
            ServiceManager.RegisterService<IExplorerService>(explorer);
            AddToolWindow(new ToolWindow(this, ToolWindows.Explorer, "Database Explorer", explorer), true);
            var output = new ToolWindow(this, ShellToolWindows.Output, "Output", outputText);
            toolWindows.Add(output);
            output.Page = new TabPage(output.Caption) { Tag = output };
            output.Page.Controls.Add(outputText);
            outputTabs.TabPages.Add(output.Page);
            if (ServiceManager.Output is OutputService outputService)
                outputService.Written += (sender, e) => ServiceManager.SyncInvoke.InvokeIfRequired(() => outputText.AppendText(e.Text + Environment.NewLine), false);
            documentTabs.SelectedIndexChanged += (sender, e) =>
            {
                if (ServiceManager.Documents is DocumentService documents)
                    documents.ActiveDocument = (documentTabs.SelectedTab?.Tag as DocumentWindow)?.Document;
            };
        }

        public IWindow ActiveWindow => (IWindow)(documentTabs.SelectedTab?.Tag as DocumentWindow) ?? toolTabs.SelectedTab?.Tag as ToolWindow;

        public IWin32Window DialogOwner => this;

        public IEnumerable<IToolWindow> ToolWindowList => toolWindows;

        public MenuStrip MainMenu => menu;

        public IEnumerable<ToolStrip> Toolbars => toolbars.Controls.OfType<ToolStrip>();

        public IToolWindow FindToolWindow(Guid id) => toolWindows.FirstOrDefault(w => w.Id == id);

        public IDocumentWindow CreateDocumentWindow(IDocument document)
        {
            if (document == null)
                return null;
            if (document.Window is DocumentWindow existing)
            {
                existing.Show();
                return existing;
            }
            var window = new DocumentWindow(this, document);
            document.Window = window;
            documentTabs.TabPages.Add(window.Page);
            window.Show();
            return window;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Tool windows on the left, documents on the right, the Output below.
            outer.SplitterDistance = Math.Max(outer.Panel1MinSize, outer.Height * 3 / 4);
            inner.SplitterDistance = Math.Max(inner.Panel1MinSize, Math.Min(260, inner.Width / 3));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && !shell.OnClosing())
                e.Cancel = true;
        }

        #region Tool windows

        /// <summary>Adds the [ToolWindow] classes of the assemblies (feature available), hidden until shown.</summary>
        public void AddToolWindows(IEnumerable<Assembly> assemblies)
        {
            foreach (Type type in assemblies.SelectMany(ServiceManager.GetLoadableTypes).Where(t => !t.IsAbstract && typeof(Control).IsAssignableFrom(t)))
            {
                var attribute = type.GetCustomAttribute<ToolWindowAttribute>(false);
                if (attribute == null || string.IsNullOrEmpty(attribute.Id) || (attribute.Feature != null && !ServiceManager.Features.IsAvailable(attribute.Feature)))
                    continue;
                try
                {
                    var control = (Control)Activator.CreateInstance(type, true);
                    control.Dock = DockStyle.Fill;
                    string caption = ResourceText(attribute.Resource, attribute.Name);
                    var layout = type.GetCustomAttribute<ToolWindowLayoutAttribute>(false);
                    AddToolWindow(new ToolWindow(this, new Guid(attribute.Id), string.IsNullOrEmpty(caption) ? attribute.Name : caption, control), layout != null && layout.Pinned && layout.RestoreVisibility);
                }
                catch (Exception e)
                {
                    ServiceManager.TraceException(this, e);
                }
            }
        }

        internal static string ResourceText(Type resource, string key)
        {
            if (resource == null || string.IsNullOrEmpty(key))
                return null;
            try
            {
                return resource.GetProperty(key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) as string;
            }
            catch (TargetInvocationException)
            {
                return null;
            }
        }

        private void AddToolWindow(ToolWindow window, bool visible)
        {
            toolWindows.Add(window);
            window.Page = new TabPage(window.Caption) { Tag = window };
            window.Page.Controls.Add(window.HostedControl);
            if (visible)
                toolTabs.TabPages.Add(window.Page);
        }

        internal void ShowToolWindow(ToolWindow window, bool activate)
        {
            if (window.Page.Parent == null)
                toolTabs.TabPages.Add(window.Page);
            if (activate && window.Page.Parent is TabControl tabs)
                tabs.SelectedTab = window.Page;
        }

        internal void HideToolWindow(ToolWindow window)
        {
            if (window.Page.Parent == toolTabs)
                toolTabs.TabPages.Remove(window.Page);
        }

        internal void ShowDocumentWindow(DocumentWindow window, bool activate)
        {
            if (window.Page.Parent == null)
                documentTabs.TabPages.Add(window.Page);
            if (activate)
                documentTabs.SelectedTab = window.Page;
        }

        internal void CloseDocumentWindow(DocumentWindow window)
        {
            documentTabs.TabPages.Remove(window.Page);
            window.Page.Dispose();
        }

        #endregion

        #region Menus and toolbars

        /// <summary>Builds the main menu and the toolbars from the registered bars and commands.</summary>
        public void BuildBars()
        {
            ICommandBarService bars = ServiceManager.CommandBars;
            menu.Items.Clear();
            menus.Clear();
            foreach (ToolStrip strip in toolbars.Controls.OfType<ToolStrip>().ToList())
                toolbars.Controls.Remove(strip);

            List<CommandBarInfo> all = bars.Bars.ToList();
            foreach (CommandBarInfo main in all.Where(b => b.Type == CommandBarType.MainMenu))
                foreach (CommandBarControlInfo control in bars.GetControls(main.Name))
                    menus[control.Name] = AddMenu(menu.Items, control.Name, CommandText(control.Name, control.Group));

            // Before View, so they stay in sight when the bar is full.
            foreach (string[] host in HostMenus)
                if (!menus.ContainsKey(host[0]))
                {
                    menus[host[0]] = AddMenu(menu.Items, host[0], host[1]);
                    if (menus.TryGetValue("view", out ToolStripMenuItem view))
                        menu.Items.Insert(menu.Items.IndexOf(view), menus[host[0]]);
                }

            // Menus hang off a top-level item or another menu; repeat until no more find their parent.
            var pending = all.Where(b => b.Type == CommandBarType.Menu && !menus.ContainsKey(b.Name)).ToList();
            for (bool added = true; added && pending.Count > 0;)
            {
                added = false;
                foreach (CommandBarInfo bar in pending.ToList())
                {
                    if (string.IsNullOrEmpty(bar.Parent) || !menus.TryGetValue(bar.Parent, out ToolStripMenuItem parent))
                        continue;
                    menus[bar.Name] = AddMenu(parent.DropDownItems, bar.Name, bar.Caption);
                    pending.Remove(bar);
                    added = true;
                }
            }

            foreach (KeyValuePair<string, ToolStripMenuItem> pair in menus.ToList())
            {
                foreach (CommandBarControlInfo control in bars.GetControls(pair.Key))
                {
                    if ((control.Flags & CommandBarItemFlags.BeginGroup) != 0 && pair.Value.DropDownItems.Count > 0)
                        pair.Value.DropDownItems.Add(new ToolStripSeparator());
                    if (control.Type == CommandBarControlType.MenuItem && !menus.ContainsKey(control.Name))
                        menus[control.Name] = AddMenu(pair.Value.DropDownItems, control.Name, CommandText(control.Name, control.Group));
                    else
                        pair.Value.DropDownItems.Add(CommandItem(new ToolStripMenuItem(), control));
                }
            }

            // A handled command placed on no bar goes to the host menu of its category.
            var placed = new HashSet<Tuple<string, string>>(all.SelectMany(b => bars.GetControls(b.Name)).Select(c => Tuple.Create(c.Name, c.Group ?? string.Empty)));
            var commands = ServiceManager.Commands as CommandsService;
            foreach (ICommand command in ServiceManager.Commands.Commands)
            {
                if (placed.Contains(Tuple.Create(command.Name, command.Group ?? string.Empty)) || string.IsNullOrEmpty((command as Command)?.Category)
                    || !menus.TryGetValue("CR" + ((Command)command).Category + "Menu", out ToolStripMenuItem host)
                    || commands == null || !commands.Target.TryGetHandlers(command.Name, command.Group, out CommandHandler invoke, out CommandHandler update) || invoke == null)
                    continue;
                host.DropDownItems.Add(CommandItem(new ToolStripMenuItem(), new CommandBarControlInfo { Type = CommandBarControlType.Button, Name = command.Name, Group = command.Group, Bar = host.Name }));
            }
            foreach (string[] host in HostMenus)
                if (menus[host[0]].DropDownItems.Count == 0)
                {
                    menu.Items.Remove(menus[host[0]]);
                    menus.Remove(host[0]);
                }

            foreach (CommandBarInfo bar in all.Where(b => b.Type == CommandBarType.ToolBar))
            {
                var strip = new ToolStrip { Name = bar.Name, Text = bar.Caption, Visible = bar.Visible };
                foreach (CommandBarControlInfo control in bars.GetControls(bar.Name))
                {
                    if ((control.Flags & CommandBarItemFlags.BeginGroup) != 0 && strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(CommandItem(new ToolStripButton(), control));
                }
                UpdateItems(strip.Items);
                toolbars.Join(strip);
            }

            AddHostItems();
        }

        private ToolStripMenuItem AddMenu(ToolStripItemCollection items, string name, string text)
        {
            var item = new ToolStripMenuItem(text) { Name = name };
            item.DropDownOpening += (sender, e) => UpdateItems(item.DropDownItems);
            items.Add(item);
            return item;
        }

        private static string CommandText(string name, string group)
        {
            ICommand command = FindCommand(name, group);
            return string.IsNullOrEmpty(command?.Text) ? name : command.Text;
        }

        /// <summary>The added command, else one known by its handlers only (a bar may place a command no part adds).</summary>
        private static ICommand FindCommand(string name, string group)
        {
            return (ServiceManager.Commands as CommandsService)?.FindHandledCommand(name, group) ?? ServiceManager.Commands.FindCommand(name, group);
        }

        private static ToolStripItem CommandItem(ToolStripItem item, CommandBarControlInfo control)
        {
            item.Name = control.Name;
            item.Text = CommandText(control.Name, control.Group);
            item.Tag = control;
            item.ToolTipText = (FindCommand(control.Name, control.Group) as Command)?.ToolTip;
            item.Click += (sender, e) => ServiceManager.Commands.InvokeCommand(FindCommand(control.Name, control.Group), null, ActiveTargets());
            return item;
        }

        /// <summary>The command target of the active document (answers before the shell's handlers).</summary>
        private static IList<ICommandTarget> ActiveTargets()
        {
            return ServiceManager.Documents?.ActiveDocument is ICommandTarget target ? new[] { target } : null;
        }

        /// <summary>Runs the update handlers of the items' commands: a command with no handler is disabled.</summary>
        public static void UpdateItems(ToolStripItemCollection items)
        {
            var commands = ServiceManager.Commands as CommandsService;
            foreach (ToolStripItem item in items)
            {
                if (!(item.Tag is CommandBarControlInfo control))
                    continue;
                ICommand command = FindCommand(control.Name, control.Group);
                IList<ICommandTarget> targets = ActiveTargets();
                bool handled = commands != null && commands.Target.TryGetHandlers(control.Name, control.Group, out CommandHandler invoke, out CommandHandler update) && invoke != null;
                if (command != null && !handled && targets != null)
                    handled = targets.Any(t => t.UpdateCommand(command, null) != CommandStatus.Unsupported);
                if (command == null || !handled)
                {
                    item.Enabled = false;
                    continue;
                }
                CommandStatus status = ServiceManager.Commands.UpdateCommand(command, null, targets);
                item.Text = string.IsNullOrEmpty(command.Text) ? control.Name : command.Text;
                item.Enabled = command.Enabled && status != CommandStatus.Disabled;
                item.Visible = command.Visible;
                if (item is ToolStripMenuItem menuItem)
                    menuItem.Checked = command.Checked;
                else if (item is ToolStripButton button)
                    button.Checked = command.Checked;
            }
        }

        /// <summary>The host's own entries: File > Open and Print, Edit > Select All (Print and Select All run on the active
        /// document), View (tool windows), Tools > Options, Help > Activate/Deactivate.</summary>
        private void AddHostItems()
        {
            ToolStripMenuItem file = FindOrAddMenu("file", "File");
            file.DropDownItems.Insert(0, new ToolStripMenuItem("Open...", null, (sender, e) => OpenFile()) { Name = "file.open" });
            file.DropDownItems.Add(CommandItem(new ToolStripMenuItem(), new CommandBarControlInfo { Type = CommandBarControlType.Button, Name = "Print", Group = "Standard", Bar = file.Name }));
            FindOrAddMenu("edit", "Edit").DropDownItems.Add(CommandItem(new ToolStripMenuItem(), new CommandBarControlInfo { Type = CommandBarControlType.Button, Name = "SelectAll", Group = "Edit", Bar = "edit" }));
            ToolStripMenuItem view = FindOrAddMenu("view", "View");
            foreach (ToolWindow window in toolWindows)
            {
                ToolWindow target = window;
                view.DropDownItems.Add(new ToolStripMenuItem(window.Caption, null, (sender, e) => target.Show()) { Name = "view." + window.Id });
            }
            ToolStripMenuItem tools = FindOrAddMenu("tools", "Tools");
            tools.DropDownItems.Add(new ToolStripMenuItem("Options...", null, (sender, e) => ShowOptions()) { Name = "tools.options" });
            if (shell.ActivationCommands != null)
            {
                ToolStripMenuItem help = FindOrAddMenu(HelpMenuName, "Help");
                help.DropDownItems.Add(new ToolStripMenuItem("Activate...", null, (sender, e) => shell.ActivationCommands.Activate(shell.ProductInfo)) { Name = "help.activate" });
                help.DropDownItems.Add(new ToolStripMenuItem("Deactivate...", null, (sender, e) => shell.ActivationCommands.Deactivate(shell.ProductInfo)) { Name = "help.deactivate" });
            }
        }

        private ToolStripMenuItem FindOrAddMenu(string name, string text)
        {
            if (!menus.TryGetValue(name, out ToolStripMenuItem item))
                menus[name] = item = AddMenu(menu.Items, name, text);
            return item;
        }

        /// <summary>File > Open: a file of the registered document factories' extensions, in a document tab.</summary>
        public IDocumentWindow OpenFile()
        {
            using (var dialog = new OpenFileDialog { Filter = ((DocumentService)ServiceManager.Documents).OpenFilter })
                return dialog.ShowDialog(this) == DialogResult.OK ? ServiceManager.UIShell.OpenEditor(dialog.FileName, null, Guid.Empty) : null;
        }

        /// <summary>Shows the options dialog (modal).</summary>
        public DialogResult ShowOptions()
        {
            using (var dialog = new OptionsDialog())
                return dialog.ShowDialog(this);
        }

        #endregion
    }
}
