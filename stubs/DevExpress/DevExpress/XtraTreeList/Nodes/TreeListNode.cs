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

        public string GetDisplayText(int column) => Data != null && column < Data.Length ? Data[column]?.ToString() : string.Empty;
    }
}
