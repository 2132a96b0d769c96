// Stand-in for the host IDE framework (Devart.Shell.Controls): the host's node tree list, a TreeView (check boxes
// when OptionsView.ShowCheckBoxes) whose nodes are TreeListNodes; cells are drawn by the owner (CustomDrawNodeCell).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace Devart.Shell.Controls
{
    public class CustomTreeList : TreeList
    {
        private readonly TreeView treeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false, DrawMode = TreeViewDrawMode.OwnerDrawText };
        private readonly TreeListNode root = new RootNode();
        private bool updatingChecks;

        public CustomTreeList()
        {
            Controls.Clear();
            Controls.Add(treeView);
            OptionsView.Changed = () => treeView.CheckBoxes = OptionsView.ShowCheckBoxes;
            treeView.AfterSelect += (sender, e) => AfterFocusNode?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
            treeView.AfterCheck += OnAfterCheck;
            treeView.DrawNode += OnDrawNode;
        }

        private sealed class RootNode : TreeListNode
        {
            public RootNode()
                : base(null, null)
            {
            }
        }

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();

        public new TreeListNodes Nodes => root.Nodes;

        public TreeListNode FocusedNode
        {
            get => treeView.SelectedNode?.Tag as TreeListNode;
            set => treeView.SelectedNode = value?.TreeNode;
        }

        public event NodeEventHandler AfterFocusNode;

        public event NodeEventHandler AfterCheckNode;

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, CheckState checkState)
        {
            var node = new TreeListNode(parentNode, nodeData as object[] ?? new[] { nodeData });
            (parentNode ?? root).Nodes.Add(node);
            if (parentNode == null)
                treeView.Nodes.Add(node.TreeNode);
            else
                parentNode.TreeNode.Nodes.Add(node.TreeNode);
            updatingChecks = true;
            node.CheckState = checkState;
            updatingChecks = false;
            return node;
        }

        public void ClearNodes()
        {
            treeView.Nodes.Clear();
            root.Nodes.Clear();
        }

        public void CheckAll() => SetAll(root, CheckState.Checked);

        public void UncheckAll() => SetAll(root, CheckState.Unchecked);

        private void SetAll(TreeListNode parent, CheckState state)
        {
            updatingChecks = true;
            try
            {
                foreach (TreeListNode node in parent.Nodes)
                {
                    node.CheckState = state;
                    SetAll(node, state);
                }
            }
            finally
            {
                updatingChecks = false;
            }
        }

        public void ExpandAll() => treeView.ExpandAll();

        public void ForceInitialize() => CreateControl();

        public void BestFitColumns()
        {
        }

        public void InvalidateNodes() => treeView.Invalidate();

        private void OnAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (updatingChecks || !(e.Node.Tag is TreeListNode node))
                return;
            node.CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        private void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            if (node != null && CustomDrawNodeCell != null && !e.Bounds.IsEmpty)
            {
                var args = new CustomDrawNodeCellEventArgs(node, new GraphicsCache(e.Graphics), e.Bounds,
                    new CellTextViewInfo(e.Node.Text, e.Bounds, treeView.Font));
                CustomDrawNodeCell(this, args);
                if (args.Handled)
                    return;
            }
            e.DrawDefault = true;
        }
    }
}
