// Stand-in for the host IDE framework (Devart.DbForge.Shell): the options dialog. It lists the [OptionGroup] classes
// of the loaded parts (named, feature available) and the [ShortcutScheme] names, and edits a group's copy in a
// property grid (OK commits it through the options service).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Shell
{
    public class OptionsDialog : Form
    {
        private readonly ListBox groups = new ListBox { Dock = DockStyle.Left, Width = 220, Name = "Groups" };
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, Name = "Options" };
        private readonly HashSet<string> edited = new HashSet<string>();

        public OptionsDialog()
        {
            Text = "Options";
            Width = 760;
            Height = 520;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(grid);
            Controls.Add(groups);
            Controls.Add(buttons);
            foreach (string name in GroupNames())
                groups.Items.Add(name);
            foreach (string scheme in ShortcutSchemeNames())
                groups.Items.Add("Keyboard: " + scheme);
            groups.SelectedIndexChanged += (sender, e) =>
            {
                string name = groups.SelectedItem as string;
                IOptionGroup group = name == null || name.StartsWith("Keyboard: ", StringComparison.Ordinal) ? null : ServiceManager.Options.StartEditGroup(name);
                if (group != null)
                    edited.Add(name);
                grid.SelectedObject = group;
            };
        }

        public IEnumerable<string> Items => groups.Items.Cast<string>();

        private static IEnumerable<Type> Types() => ServiceManager.Assemblies.SelectMany(ServiceManager.GetLoadableTypes).Where(t => !t.IsAbstract);

        /// <summary>The names of the registered option groups whose feature is available (empty names are hidden ones: left out).</summary>
        public static IEnumerable<string> GroupNames()
        {
            return Types()
                .Select(t => t.GetCustomAttribute<OptionGroupAttribute>(false))
                .Where(a => a != null && !string.IsNullOrEmpty(a.Name) && (a.Feature == null || ServiceManager.Features.IsAvailable(a.Feature)))
                .Select(a => a.Name).Distinct().OrderBy(n => n, StringComparer.Ordinal).ToList();
        }

        /// <summary>The names of the registered shortcut schemes (empty names are hidden ones: left out).</summary>
        public static IEnumerable<string> ShortcutSchemeNames()
        {
            return Types()
                .Select(t => t.GetCustomAttribute<ShortcutSchemeAttribute>(false))
                .Where(a => a != null && !string.IsNullOrEmpty(a.Name))
                .Select(a => a.Name).Distinct().OrderBy(n => n, StringComparer.Ordinal).ToList();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (string name in edited)
                ServiceManager.Options.FinishEditGroup(name, DialogResult == DialogResult.OK);
            base.OnFormClosed(e);
        }
    }
}
