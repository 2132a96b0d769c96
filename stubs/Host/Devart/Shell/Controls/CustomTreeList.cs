// Stand-in for the host IDE framework (Devart.Shell.Controls): the host's node tree list, a TreeView (check boxes
// when OptionsView.ShowCheckBoxes, or for the values of a first column edited by a check box) whose nodes are
// CustomTreeListNodes; cells are drawn by the owner (CustomDrawNodeCell), the other columns' texts after the first.
// A column edited by a combo box is edited for the focused node in that combo box, shown under the tree.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace Devart.Shell.Controls
{
    public class CustomTreeList : TreeList
    {
        private readonly TreeView treeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false, DrawMode = TreeViewDrawMode.OwnerDrawText };
        private readonly TreeListNode root = new RootNode();
        private bool updatingChecks;
        private TreeListColumn editorColumn;
        private bool loadingEditor;

        public CustomTreeList()
        {
            Controls.Clear();
            Controls.Add(treeView);
            OptionsView.Changed = UpdateCheckBoxes;
            treeView.AfterSelect += (sender, e) =>
            {
                AfterFocusNode?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
                ShowEditor();
            };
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

        public new TreeListNodesIterator NodesIterator => new TreeListNodesIterator(root.Nodes);

        public TreeListNode FocusedNode
        {
            get => treeView.SelectedNode?.Tag as TreeListNode;
            set => treeView.SelectedNode = value?.TreeNode;
        }

        /// <summary>The in-place editor of the parts' kind shown for the focused node: none, as the stand-in's editor is a plain combo box.</summary>
        public BaseEdit ActiveEditor => null;

        public event NodeEventHandler AfterFocusNode;

        public event NodeEventHandler AfterCheckNode;

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public event CellValueChangedEventHandler CellValueChanged;

        public event EventHandler ShownEditor;

        /// <summary>The first column when its cells are edited by a check box (their values then are the nodes' boxes).</summary>
        private TreeListColumn CheckColumn => Columns.Count > 0 && Columns[0].ColumnEdit is RepositoryItemCheckEdit ? Columns[0] : null;

        /// <summary>The check column whose values the nodes' boxes show (none when the boxes are the nodes' own check states).</summary>
        private TreeListColumn BoxColumn => OptionsView.ShowCheckBoxes ? null : CheckColumn;

        private void UpdateCheckBoxes()
        {
            bool checkBoxes = OptionsView.ShowCheckBoxes || CheckColumn != null;
            if (treeView.CheckBoxes != checkBoxes)
                treeView.CheckBoxes = checkBoxes;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, CheckState.Unchecked);

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, CheckState checkState)
        {
            UpdateCheckBoxes();
            TreeListNodes siblings = (parentNode ?? root).Nodes;
            var node = new CustomTreeListNode(parentNode, nodeData as object[] ?? new[] { nodeData }) { TreeList = this, View = treeView, Siblings = siblings };
            siblings.Add(node);
            if (parentNode == null)
                treeView.Nodes.Add(node.TreeNode);
            else
                parentNode.TreeNode.Nodes.Add(node.TreeNode);
            updatingChecks = true;
            if (BoxColumn != null)
                node.TreeNode.Checked = Equals(node.Data[0], true);
            else
                node.CheckState = checkState;
            updatingChecks = false;
            return node;
        }

        public void ClearNodes()
        {
            treeView.Nodes.Clear();
            root.Nodes.Clear();
        }

        public new void BeginUpdate() => treeView.BeginUpdate();

        public new void EndUpdate() => treeView.EndUpdate();

        public void BeginUnboundLoad() => treeView.BeginUpdate();

        public void EndUnboundLoad() => treeView.EndUpdate();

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

        public new void ExpandAll() => treeView.ExpandAll();

        public void ForceInitialize() => CreateControl();

        public void BestFitColumns()
        {
        }

        public void BestFitColumns(bool applyAutoWidth)
        {
        }

        public void InvalidateNodes() => treeView.Invalidate();

        public void InvalidateNode(TreeListNode node) => treeView.Invalidate();

        internal override void OnNodeValueChanged(TreeListNode node, int column)
        {
            if (column == 0 && BoxColumn != null)
            {
                updatingChecks = true;
                node.TreeNode.Checked = Equals(node.Data[0], true);
                updatingChecks = false;
            }
            else if (column == 0)
                base.OnNodeValueChanged(node, column);
            if (node == FocusedNode && editorColumn != null && column == Columns.IndexOf(editorColumn))
                LoadEditor(node);
            treeView.Invalidate();
        }

        /// <summary>Shows the combo box of the first column edited by one, holding the focused node's value.</summary>
        private void ShowEditor()
        {
            TreeListNode node = FocusedNode;
            editorColumn = node == null ? null : Columns.Find(c => c.Visible && c.OptionsColumn.AllowEdit && c.ColumnEdit is RepositoryItemComboBox);
            if (editorColumn == null)
                return;
            ComboBox editor = ((RepositoryItemComboBox)editorColumn.ColumnEdit).Editor;
            if (editor.Parent != this)
            {
                editor.Dock = DockStyle.Bottom;
                Controls.Add(editor);
            }
            LoadEditor(node);
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Puts the node's value into the combo box without posting it back.</summary>
        private void LoadEditor(TreeListNode node)
        {
            loadingEditor = true;
            ((RepositoryItemComboBox)editorColumn.ColumnEdit).Editor.SelectedItem = node[editorColumn];
            loadingEditor = false;
        }

        /// <summary>Puts the active editor's value into the focused node's cell and raises CellValueChanged.</summary>
        public void PostEditor()
        {
            TreeListNode node = FocusedNode;
            if (loadingEditor || editorColumn == null || node == null)
                return;
            object value = ((RepositoryItemComboBox)editorColumn.ColumnEdit).Editor.SelectedItem;
            if (Equals(node[editorColumn], value))
                return;
            node[editorColumn] = value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(editorColumn, node, value));
        }

        public void CloseEditor() => PostEditor();

        private void OnAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (updatingChecks || !(e.Node.Tag is TreeListNode node))
                return;
            TreeListColumn boxColumn = BoxColumn;
            if (boxColumn != null)
            {
                node.Data[0] = e.Node.Checked;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(boxColumn, node, e.Node.Checked));
                return;
            }
            node.CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        private void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            if (node == null || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                return;
            }
            TreeListColumn column = Columns.Count > 0 ? Columns[0] : null;
            string text = CheckColumn != null ? string.Empty : e.Node.Text;
            CellTextViewInfo viewInfo = CheckColumn != null ? new CheckEditViewInfo(text, e.Bounds, treeView.Font) : new CellTextViewInfo(text, e.Bounds, treeView.Font);
            var args = new CustomDrawNodeCellEventArgs(node, new GraphicsCache(e.Graphics), e.Bounds, viewInfo) { Column = column, CellText = text };
            CustomDrawNodeCell?.Invoke(this, args);
            if (args.Handled)
                return;
            string caption = viewInfo is CheckEditViewInfo check && check.CheckInfo.Caption != text ? check.CheckInfo.Caption : args.CellText;
            for (int i = 1; i < Columns.Count; i++)
            {
                if (Columns[i].Visible)
                    caption += "    " + (node.GetDisplayText(i) ?? (Columns[i].ColumnEdit as RepositoryItemComboBox)?.NullText);
            }
            var appearance = new AppearanceObject { Font = treeView.Font };
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(column, node, appearance));
            if (caption == e.Node.Text && appearance.Font == treeView.Font)
            {
                e.DrawDefault = true;
                return;
            }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            var bounds = new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(e.Bounds.Width, treeView.ClientSize.Width - e.Bounds.X), e.Bounds.Height);
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, bounds);
            TextRenderer.DrawText(e.Graphics, caption, appearance.Font, bounds, selected ? SystemColors.HighlightText : SystemColors.WindowText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.Left);
        }
    }
}
