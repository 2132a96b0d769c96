// Stand-in for DevExpress DevExpress.XtraTreeList.TreeList (rest): the node mode. A tree list filled by AppendNode shows
// its nodes in a TreeView (check boxes when OptionsView.ShowCheckBoxes) in place of the ListView; Nodes then holds the
// root TreeListNodes. Filtering by the find text hides nodes. The TreeView does not toggle a box on a click: the tree list's
// OnMouseDown (a subclass's, as the part's filterable tree does) checks it through the check events; the space key does too.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        private TreeView nodeView;
        private bool updatingChecks;

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();

        public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();

        public LineStyle TreeLineStyle { get; set; }

        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? DevExpress.XtraEditors.Controls.BorderStyles.NoBorder : DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            set => base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>The image list of the nodes' images.</summary>
        public object SelectImageList
        {
            get => NodeView.ImageList;
            set => NodeView.ImageList = value as ImageList;
        }

        /// <summary>The row of the auto filter (never a node of the tree).</summary>
        public TreeListNode AutoFilterNode { get; } = new TreeListNode(null, null);

        public string FindFilterText { get; set; } = string.Empty;

        public bool IsFindFilterActive => !string.IsNullOrEmpty(FindFilterText);

        /// <summary>Whether the filter criteria apply (the stand-in's only criterion is the find text).</summary>
        public bool ActiveFilterEnabled { get; set; } = true;

        protected bool AllowFilterNodes => OptionsBehavior.EnableFiltering;

        public TreeListNodesIterator NodesIterator => new TreeListNodesIterator(Nodes);

        public event NodeEventHandler AfterCheckNode;

        public event CheckNodeEventHandler BeforeCheckNode;

        public event FilterNodeEventHandler FilterNode;

        private TreeView NodeView
        {
            get
            {
                if (nodeView == null)
                {
                    nodeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
                    nodeView.CheckBoxes = OptionsView.ShowCheckBoxes;
                    OptionsView.Changed = () => nodeView.CheckBoxes = OptionsView.ShowCheckBoxes;
                    nodeView.BeforeCheck += (sender, e) => e.Cancel = !updatingChecks && e.Action == TreeViewAction.ByMouse;
                    nodeView.AfterCheck += OnNodeViewAfterCheck;
                    nodeView.MouseDown += (sender, e) => OnMouseDown(e);
                    nodeView.KeyDown += (sender, e) => OnKeyDown(e);
                    Controls.Remove(ListView);
                    Controls.Add(nodeView);
                    Nodes.Clear();
                }
                return nodeView;
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, CheckState checkState)
        {
            TreeListNode node = AppendNode(nodeData, parentNode, (object)null);
            SetNodeCheckState(node, checkState, false);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeView view = NodeView;
            var node = new TreeListNode(parentNode, nodeData as object[] ?? new[] { nodeData }) { Tag = tag, View = view, TreeList = this };
            if (parentNode == null)
            {
                node.Siblings = Nodes;
                Nodes.Add(node);
                view.Nodes.Add(node.TreeNode);
            }
            else
            {
                node.Siblings = parentNode.Nodes;
                parentNode.Nodes.Add(node);
                parentNode.TreeNode.Nodes.Add(node.TreeNode);
            }
            return node;
        }

        /// <summary>A cell of the node was set: the first column is the node's text.</summary>
        internal virtual void OnNodeValueChanged(TreeListNode node, int column)
        {
            if (column == 0)
                node.TreeNode.Text = Convert.ToString(node.Data[0], System.Globalization.CultureInfo.CurrentCulture);
        }

        public void ClearNodes()
        {
            NodeView.Nodes.Clear();
            Nodes.Clear();
        }

        public void BeginUpdate() => NodeView.BeginUpdate();

        public void EndUpdate() => NodeView.EndUpdate();

        public void ExpandAll() => NodeView.ExpandAll();

        public TreeListNode FocusedNode
        {
            get => nodeView?.SelectedNode?.Tag as TreeListNode;
            set => NodeView.SelectedNode = value?.TreeNode;
        }

        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;

        /// <summary>The selected nodes (the focused one).</summary>
        public IList<TreeListNode> Selection => FocusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { FocusedNode };

        public void MakeNodeVisible(TreeListNode node) => node?.TreeNode.EnsureVisible();

        public void CheckAll() => SetAll(CheckState.Checked);

        public void UncheckAll() => SetAll(CheckState.Unchecked);

        private void SetAll(CheckState state)
        {
            foreach (object root in Nodes)
            {
                if (root is TreeListNode node)
                    SetNodeCheckState(node, state, true);
            }
        }

        public List<TreeListNode> GetAllCheckedNodes()
        {
            var result = new List<TreeListNode>();
            NodesIterator.DoOperation(new CollectChecked(result));
            return result;
        }

        private sealed class CollectChecked : DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation
        {
            private readonly List<TreeListNode> result;

            public CollectChecked(List<TreeListNode> result)
            {
                this.result = result;
            }

            public override void Execute(TreeListNode node)
            {
                if (node.CheckState == CheckState.Checked)
                    result.Add(node);
            }
        }

        /// <summary>Sets the node's state; recursive also sets its children and brings its parents' states up to date.</summary>
        public void SetNodeCheckState(TreeListNode node, CheckState state, bool recursive)
        {
            updatingChecks = true;
            try
            {
                node.CheckState = state;
                if (!recursive)
                    return;
                SetChildren(node, state);
                for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
                {
                    bool hasChecked = false, hasUnchecked = false;
                    foreach (TreeListNode child in parent.Nodes)
                    {
                        hasChecked |= child.CheckState != CheckState.Unchecked;
                        hasUnchecked |= child.CheckState != CheckState.Checked;
                    }
                    parent.CheckState = hasChecked && hasUnchecked ? CheckState.Indeterminate : hasChecked ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            finally
            {
                updatingChecks = false;
            }
        }

        private static void SetChildren(TreeListNode node, CheckState state)
        {
            foreach (TreeListNode child in node.Nodes)
            {
                child.CheckState = state;
                SetChildren(child, state);
            }
        }

        public CheckNodeEventArgs RaiseBeforeCheckNode(TreeListNode node, CheckState prevState, CheckState state)
        {
            var args = new CheckNodeEventArgs(node, prevState, state);
            BeforeCheckNode?.Invoke(this, args);
            return args;
        }

        public void RaiseAfterCheckNode(TreeListNode node) => AfterCheckNode?.Invoke(this, new NodeEventArgs(node));

        // The keyboard's space toggles the box in the TreeView; the change goes through the check events as a click would.
        private void OnNodeViewAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (updatingChecks || e.Action != TreeViewAction.ByKeyboard || !(e.Node.Tag is TreeListNode node))
                return;
            CheckState previous = node.CheckState;
            CheckNodeEventArgs args = RaiseBeforeCheckNode(node, previous, e.Node.Checked ? CheckState.Checked : CheckState.Unchecked);
            SetNodeCheckState(node, args.CanCheck ? args.State : previous, args.CanCheck && OptionsBehavior.AllowRecursiveNodeChecking);
            if (args.CanCheck)
                RaiseAfterCheckNode(node);
        }

        /// <summary>What lies under the point (in the tree list's client coordinates).</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            if (nodeView == null)
                return new TreeListHitInfo(HitInfoType.None, null);
            TreeViewHitTestInfo hit = nodeView.HitTest(point);
            HitInfoType type;
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.StateImage:
                    type = HitInfoType.StateImage;
                    break;
                case TreeViewHitTestLocations.Image:
                    type = HitInfoType.Image;
                    break;
                case TreeViewHitTestLocations.Label:
                    type = HitInfoType.Cell;
                    break;
                case TreeViewHitTestLocations.PlusMinus:
                    type = HitInfoType.Button;
                    break;
                default:
                    type = hit.Node == null ? HitInfoType.Empty : HitInfoType.None;
                    break;
            }
            return new TreeListHitInfo(type, hit.Node?.Tag as TreeListNode);
        }

        /// <summary>Filters the nodes by the text (the find panel's text).</summary>
        public void ApplyFindFilter(string text)
        {
            FindFilterText = text ?? string.Empty;
            UpdateFilter();
        }

        /// <summary>Filters every node again (DoFilterNode decides and sets its Visible).</summary>
        protected void UpdateFilter()
        {
            NodeView.BeginUpdate();
            try
            {
                NodesIterator.DoOperation(new FilterOperation(this));
            }
            finally
            {
                NodeView.EndUpdate();
            }
        }

        private sealed class FilterOperation : DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation
        {
            private readonly TreeList tree;

            public FilterOperation(TreeList tree)
            {
                this.tree = tree;
            }

            public override void Execute(TreeListNode node) => tree.DoFilterNode(node);
        }

        protected void RaiseFilterNodeEvent(FilterNodeEventArgs e) => FilterNode?.Invoke(this, e);

        /// <summary>Whether the node passes the column filter conditions (the stand-in has none).</summary>
        protected bool FilterNodeOnFilterConditions(TreeListNode node) => true;

        /// <summary>Whether the node's text holds the find text (any case); true when there is none.</summary>
        protected bool FilterNodeOnFilterCriteria(TreeListNode node) =>
            !IsFindFilterActive || (node.GetDisplayText(0) ?? string.Empty).IndexOf(FindFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0;
    }
}
