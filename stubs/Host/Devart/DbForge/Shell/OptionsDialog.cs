// Stand-in for the host IDE framework (Devart.DbForge.Shell): the options dialog. A tree of the [OptionPage] controls
// of the loaded parts (feature available) under their [OptionPageCategory] nodes (Parent, Order), with captions from
// the attributes' resources; a page's own control loads its group when first shown and, on OK, is validated and
// applies its changes (else discards them). The [OptionGroup] classes (named, feature available) are edited in a
// property grid showing their public fields and properties (captions from their [Name] resource; OK commits the
// group through the options service), and the [ShortcutScheme] names are listed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Shell
{
    public class OptionsDialog : Form
    {
        /// <summary>The host's own page categories (a part's page may name them as its Category or Parent).</summary>
        private static readonly OptionPageCategoryAttribute[] HostCategories =
        {
            new EnvironmentOptionPageCategoryAttribute(), new TextEditorOptionPageCategoryAttribute(),
            new DocumentsOptionPageCategoryAttribute(), new FormattingOptionPageCategoryAttribute()
        };

        private readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 240, Name = "Pages", HideSelection = false };
        private readonly Panel pagePanel = new Panel { Dock = DockStyle.Fill, Name = "Page" };
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, Name = "Options" };
        private readonly HashSet<string> edited = new HashSet<string>();
        private readonly List<BaseOptionsControl> loaded = new List<BaseOptionsControl>();
        private readonly Dictionary<TreeNode, int> orders = new Dictionary<TreeNode, int>();

        public OptionsDialog()
        {
            Text = "Options";
            Width = 760;
            Height = 520;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "btCancel" };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "btOK" };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(pagePanel);
            Controls.Add(tree);
            Controls.Add(buttons);
            AddPages();
            TreeNode groups = tree.Nodes.Add("groups", "Option Groups");
            foreach (string name in GroupNames())
                groups.Nodes.Add(name, name).Tag = name;
            TreeNode keyboard = tree.Nodes.Add("keyboard", "Keyboard");
            foreach (string scheme in ShortcutSchemeNames())
                keyboard.Nodes.Add(scheme, scheme);
            tree.AfterSelect += (sender, e) => ShowNode(e.Node);
        }

        /// <summary>The tree of categories, pages, option groups and shortcut schemes.</summary>
        public TreeView Tree => tree;

        private static IEnumerable<Type> Types() => ServiceManager.Assemblies.SelectMany(ServiceManager.GetLoadableTypes).Where(t => !t.IsAbstract);

        private static bool IsAvailable(string feature) => feature == null || ServiceManager.Features.IsAvailable(feature);

        /// <summary>The text of a resource class's property, else the key.</summary>
        private static string Caption(Type resource, string key, string fallback) =>
            MainForm.ResourceText(resource, key) ?? (string.IsNullOrEmpty(key) ? fallback : key);

        /// <summary>The names of the registered option groups whose feature is available (empty names are hidden ones: left out).</summary>
        public static IEnumerable<string> GroupNames()
        {
            return Types()
                .Select(t => t.GetCustomAttribute<OptionGroupAttribute>(false))
                .Where(a => a != null && !string.IsNullOrEmpty(a.Name) && IsAvailable(a.Feature))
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

        #region Pages

        /// <summary>Adds a node for every available page under its category (the page control is made when first shown).</summary>
        private void AddPages()
        {
            var categories = new Dictionary<string, OptionPageCategoryAttribute>();
            var pages = new List<Tuple<OptionPageAttribute, Type>>();
            foreach (Type type in Types().Where(t => typeof(BaseOptionsControl).IsAssignableFrom(t)))
                foreach (OptionPageAttribute page in type.GetCustomAttributes<OptionPageAttribute>(false).Where(p => IsAvailable(p.Feature)))
                {
                    pages.Add(Tuple.Create(page, type));
                    foreach (OptionPageCategoryAttribute category in type.GetCustomAttributes<OptionPageCategoryAttribute>(false))
                        if (!categories.ContainsKey(category.Id))
                            categories[category.Id] = category;
                }
            foreach (OptionPageCategoryAttribute category in HostCategories)
                if (!categories.ContainsKey(category.Id))
                    categories[category.Id] = category;

            var nodes = new Dictionary<string, TreeNode>();
            TreeNode CategoryNode(string id, int depth)
            {
                if (nodes.TryGetValue(id, out TreeNode node))
                    return node;
                categories.TryGetValue(id, out OptionPageCategoryAttribute category);
                node = new TreeNode(Caption(category?.Resource, category?.Name, id)) { Name = id };
                nodes[id] = node;
                string parent = category?.Parent;
                Insert(string.IsNullOrEmpty(parent) || depth > 8 ? tree.Nodes : CategoryNode(parent, depth + 1).Nodes, node, category?.Order ?? 0);
                return node;
            }
            foreach (Tuple<OptionPageAttribute, Type> page in pages)
            {
                var node = new TreeNode(Caption(page.Item1.Resource, page.Item1.Name, page.Item1.Id)) { Name = page.Item1.Id, Tag = page.Item2 };
                Insert(string.IsNullOrEmpty(page.Item1.Category) ? tree.Nodes : CategoryNode(page.Item1.Category, 0).Nodes, node, page.Item1.Order);
            }
        }

        /// <summary>Inserts the node after its siblings of lower or equal order.</summary>
        private void Insert(TreeNodeCollection siblings, TreeNode node, int order)
        {
            orders[node] = order;
            int index = 0;
            while (index < siblings.Count && (!orders.TryGetValue(siblings[index], out int other) || other <= order))
                index++;
            siblings.Insert(index, node);
        }

        /// <summary>Shows the page (made and loaded on first show) or the option group of the node.</summary>
        private void ShowNode(TreeNode node)
        {
            pagePanel.Controls.Clear();
            grid.SelectedObject = null;
            if (node?.Tag is Type type)
            {
                node.Tag = null;
                try
                {
                    var created = (BaseOptionsControl)Activator.CreateInstance(type, true);
                    created.Dock = DockStyle.Fill;
                    created.LoadToControls();
                    loaded.Add(created);
                    node.Tag = created;
                }
                catch (Exception e)
                {
                    ServiceManager.TraceException(this, e);
                    ServiceManager.Messages.ShowError(this, (e as TargetInvocationException)?.InnerException ?? e);
                }
            }
            if (node?.Tag is BaseOptionsControl page)
                pagePanel.Controls.Add(page);
            else if (node?.Tag is string name)
            {
                IOptionGroup group = ServiceManager.Options.StartEditGroup(name);
                if (group != null)
                    edited.Add(name);
                grid.SelectedObject = group == null ? null : new GroupView(group);
                pagePanel.Controls.Add(grid);
            }
        }

        /// <summary>On OK every page shown checks its values; one that refuses keeps the dialog open.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel || DialogResult != DialogResult.OK)
                return;
            foreach (BaseOptionsControl page in loaded)
            {
                bool valid;
                try
                {
                    valid = page.ValidateControls() && page.BeforeApplyChanges(this);
                }
                catch (MessageException exception)
                {
                    ServiceManager.Messages.ShowError(this, exception.Message);
                    valid = false;
                }
                if (!valid)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            bool commit = DialogResult == DialogResult.OK;
            foreach (BaseOptionsControl page in loaded)
            {
                if (commit)
                    page.ApplyChanges();
                else
                    page.DiscardChanges();
            }
            foreach (string name in edited)
                ServiceManager.Options.FinishEditGroup(name, commit);
            base.OnFormClosed(e);
        }

        #endregion

        #region Option groups in the property grid

        /// <summary>An option group as the property grid sees it: its public fields and properties (not the base's).</summary>
        private sealed class GroupView : CustomTypeDescriptor
        {
            public GroupView(IOptionGroup group)
            {
                Group = group;
            }

            public IOptionGroup Group { get; }

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return new PropertyDescriptorCollection(Group.GetType().GetMembers(BindingFlags.Instance | BindingFlags.Public)
                    .Where(m => m.DeclaringType != typeof(OptionGroup) && (m is FieldInfo field && !field.IsInitOnly
                        || m is PropertyInfo property && property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0))
                    .Select(m => (PropertyDescriptor)new OptionDescriptor(m)).ToArray());
            }

            public override object GetPropertyOwner(PropertyDescriptor pd) => this;
        }

        /// <summary>An option of a group, read and written through the group by name.</summary>
        private sealed class OptionDescriptor : PropertyDescriptor
        {
            private readonly MemberInfo member;

            public OptionDescriptor(MemberInfo member)
                : base(member.Name, member.GetCustomAttributes(true).OfType<Attribute>().ToArray())
            {
                this.member = member;
            }

            private static IOptionGroup Group(object component) => component is GroupView view ? view.Group : (IOptionGroup)component;

            public override string DisplayName
            {
                get
                {
                    var name = member.GetCustomAttribute<NameAttribute>(true);
                    return MainForm.ResourceText(name?.ResourceType, name?.ResourceName) ?? base.DisplayName;
                }
            }

            public override Type ComponentType => typeof(GroupView);

            public override bool IsReadOnly => false;

            public override Type PropertyType => member is FieldInfo info ? info.FieldType : ((PropertyInfo)member).PropertyType;

            public override object GetValue(object component) => Group(component).GetValue(member.Name);

            public override void SetValue(object component, object value)
            {
                Group(component).SetValue(member.Name, value);
                OnValueChanged(component, EventArgs.Empty);
            }

            public override bool CanResetValue(object component) => false;

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component) => false;
        }

        #endregion
    }
}
