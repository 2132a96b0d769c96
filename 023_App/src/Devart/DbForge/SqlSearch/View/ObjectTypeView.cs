using System.Windows.Forms;
using SqlSearch.Filters;

namespace Devart.DbForge.SqlSearch.View
{
    /// <summary>The object types to search for, grouped, with a check box each.</summary>
    internal class ObjectTypeView : TypeViewBase, IObjectFilterHost
    {
        private ObjectTypeFilter filter;

        public override string DisplayText => filter != null ? filter.GetSelectedTypesText() : string.Empty;

        public override bool IsAllowed => filter != null && filter.GetItems().Count > 0;

        public void SetTypeFilter(ObjectTypeFilter filter)
        {
            this.filter = filter;
        }

        void IObjectFilterHost.OnReady()
        {
            UpdateControls();
        }

        public override void UpdateControls()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (filter != null)
            {
                foreach (var group in filter.GetItems())
                {
                    var groupNode = tree.Nodes.Add(group.DisplayName);
                    groupNode.Tag = group;
                    foreach (var item in group.GetItems())
                    {
                        var node = groupNode.Nodes.Add(item.DisplayName);
                        node.Tag = item;
                        node.Checked = item.GetTypeState() == CheckState.Checked;
                    }
                    groupNode.Checked = group.GetTypeState() == CheckState.Checked;
                }
            }
            tree.ExpandAll();
            tree.EndUpdate();
        }

        public override void OnLeave()
        {
            if (filter == null)
                return;
            foreach (TreeNode groupNode in tree.Nodes)
            {
                bool any = false, all = true;
                foreach (TreeNode node in groupNode.Nodes)
                {
                    ((TypeFilterNode)node.Tag).SetCheckState(node.Checked ? CheckState.Checked : CheckState.Unchecked);
                    any |= node.Checked;
                    all &= node.Checked;
                }
                ((TypeFilterNode)groupNode.Tag).SetCheckState(all ? CheckState.Checked : any ? CheckState.Indeterminate : CheckState.Unchecked);
            }
            filter.SyncSelectAll();
        }
    }
}
