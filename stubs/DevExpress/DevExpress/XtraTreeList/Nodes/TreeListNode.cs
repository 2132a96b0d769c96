// Stand-in for DevExpress DevExpress.XtraTreeList.Nodes.TreeListNode: a node of a node-based tree list (a TreeNode of its TreeView).
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private CheckState checkState = CheckState.Unchecked;

        internal TreeListNode(TreeListNode parent, object[] data)
        {
            ParentNode = parent;
            Data = data;
            TreeNode = new TreeNode(data != null && data.Length > 0 ? data[0]?.ToString() : string.Empty) { Tag = this };
            Nodes = new TreeListNodes(this);
        }

        internal TreeNode TreeNode { get; }

        public object[] Data { get; }

        public TreeListNode ParentNode { get; }

        /// <summary>The tree list the node was appended to.</summary>
        internal TreeList TreeList { get; set; }

        /// <summary>The depth of the node: 0 for a root node.</summary>
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        /// <summary>The cell of a column (the column, its index or its field name); an unknown column has none.</summary>
        public object this[object column]
        {
            get
            {
                int index = IndexOf(column);
                return index >= 0 && index < Data.Length ? Data[index] : null;
            }
            set
            {
                int index = IndexOf(column);
                if (index < 0 || index >= Data.Length)
                    return;
                Data[index] = value;
                TreeList?.OnNodeValueChanged(this, index);
            }
        }

        private int IndexOf(object column)
        {
            if (column is int index)
                return index;
            if (TreeList == null || Data == null)
                return -1;
            if (column is DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn)
                return TreeList.Columns.IndexOf(treeListColumn);
            return TreeList.Columns.FindIndex(c => c.FieldName == column as string);
        }

        public TreeListNodes Nodes { get; }

        public object Tag { get; set; }

        public CheckState CheckState
        {
            get => checkState;
            set
            {
                checkState = value;
                TreeNode.Checked = value != CheckState.Unchecked;
            }
        }

        public bool Checked
        {
            get => CheckState == CheckState.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public bool Expanded
        {
            get => TreeNode.IsExpanded;
            set
            {
                if (value)
                    TreeNode.Expand();
                else
                    TreeNode.Collapse();
            }
        }

        public int ImageIndex
        {
            get => TreeNode.ImageIndex;
            set => TreeNode.ImageIndex = value;
        }

        public int SelectImageIndex
        {
            get => TreeNode.SelectedImageIndex;
            set => TreeNode.SelectedImageIndex = value;
        }

        public bool Selected
        {
            get => TreeNode.TreeView != null && TreeNode.TreeView.SelectedNode == TreeNode;
            set
            {
                if (value && TreeNode.TreeView != null)
                    TreeNode.TreeView.SelectedNode = TreeNode;
            }
        }

        public bool HasChildren => Nodes.Count > 0;

        private bool visible = true;

        /// <summary>The tree view of a tree list in node mode and the nodes of the same level (set when it is appended).</summary>
        internal TreeView View { get; set; }

        internal System.Collections.IEnumerable Siblings { get; set; }

        /// <summary>Whether the node is shown; a hidden node's TreeNode is taken out of its level and put back in its place.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                TreeNodeCollection level = ParentNode != null ? ParentNode.TreeNode.Nodes : View?.Nodes;
                if (level == null)
                    return;
                if (!value)
                {
                    level.Remove(TreeNode);
                    return;
                }
                int index = 0;
                foreach (object sibling in Siblings)
                {
                    if (sibling == this)
                        break;
                    if (sibling is TreeListNode other && other.Visible)
                        index++;
                }
                level.Insert(System.Math.Min(index, level.Count), TreeNode);
            }
        }

        public string GetDisplayText(int column) => Data != null && column < Data.Length ? Data[column]?.ToString() : string.Empty;
    }
}
