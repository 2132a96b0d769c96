// Stand-in for the host IDE framework (Devart.Shell): keeps the registered bars and their controls (the main window
// builds its menus and toolbars from them) and shows popup menus as a ContextMenuStrip of the target's registered
// commands (update handlers decide enabled/visible, invoke handlers run on click).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class CommandBarsService : ICommandBarService
    {
        private readonly List<CommandBarInfo> bars = new List<CommandBarInfo>();
        private readonly List<CommandBarControlInfo> controls = new List<CommandBarControlInfo>();
        private ContextMenuStrip popup;

        public event EventHandler Changed;

        public IEnumerable<CommandBarInfo> Bars
        {
            get { lock (bars) return bars.OrderBy(b => b.Position).ToList(); }
        }

        public IEnumerable<CommandBarControlInfo> GetControls(string bar)
        {
            lock (bars)
                return controls.Where(c => c.Bar == bar).OrderBy(c => c.Position).ToList();
        }

        public void AddCommandBar(CommandBarType type, string name, string caption, string parent, int position, bool visible, string parentControl = null, string parentControlGroup = null, Guid owner = default(Guid))
        {
            if (string.IsNullOrEmpty(name))
                return;
            lock (bars)
            {
                bars.RemoveAll(b => b.Name == name);
                bars.Add(new CommandBarInfo { Type = type, Name = name, Caption = string.IsNullOrEmpty(caption) ? name : caption, Parent = parent, Position = position, Visible = visible, ParentControl = parentControl, ParentControlGroup = parentControlGroup, Owner = owner });
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void AddBarControl(CommandBarControlType type, string name, string group, string bar, int position, string popupBar = null, CommandBarItemFlags flags = CommandBarItemFlags.None)
        {
            Add(new CommandBarControlInfo { Type = type, Name = name, Group = group, Bar = bar, Position = position, PopupBar = popupBar, Flags = flags });
        }

        public void AddBarControl(CommandBarControlType type, string name, string group, string bar, int position, int imageIndex, CommandBarItemFlags flags = CommandBarItemFlags.None)
        {
            Add(new CommandBarControlInfo { Type = type, Name = name, Group = group, Bar = bar, Position = position, ImageIndex = imageIndex, Flags = flags });
        }

        private void Add(CommandBarControlInfo control)
        {
            if (string.IsNullOrEmpty(control.Name) || string.IsNullOrEmpty(control.Bar))
                return;
            lock (bars)
            {
                controls.RemoveAll(c => c.Name == control.Name && c.Group == control.Group && c.Bar == control.Bar);
                controls.Add(control);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private readonly Dictionary<Type, object> popupProviders = new Dictionary<Type, object>();

        /// <summary>The popup providers, by the node or object type they serve.</summary>
        public IDictionary<Type, object> PopupProviders => popupProviders;

        public void RegisterPopupProvider(Type type, object provider)
        {
            lock (bars)
                popupProviders[type] = provider;
        }

        public void ShowPopup(Point location, object[] context, ICommandHandler target)
        {
            popup?.Dispose();
            popup = new ContextMenuStrip { Name = "PopupQueryProfiler" };
            if (target is CommandTarget commandTarget)
            {
                foreach (Tuple<string, string> key in commandTarget.Commands)
                {
                    commandTarget.TryGetHandlers(key.Item1, key.Item2, out CommandHandler invoke, out CommandHandler update);
                    var command = new Command(key.Item1, key.Item2);
                    CommandStatus status = CommandStatus.Enabled;
                    update?.Invoke(command, ref status, context);
                    if (!command.Visible || invoke == null)
                        continue;
                    var item = new ToolStripMenuItem(command.Text) { Enabled = command.Enabled && status != CommandStatus.Unsupported, Checked = command.Checked };
                    item.Click += (sender, e) =>
                    {
                        CommandStatus result = CommandStatus.Enabled;
                        invoke(command, ref result, context);
                    };
                    popup.Items.Add(item);
                }
            }
            if (popup.Items.Count > 0)
                popup.Show(location);
        }

        public bool IsCommandBarVisible(string name)
        {
            if (popup != null && popup.Visible && popup.Name == name)
                return true;
            lock (bars)
                return bars.Any(b => b.Name == name && b.Visible);
        }
    }
}
