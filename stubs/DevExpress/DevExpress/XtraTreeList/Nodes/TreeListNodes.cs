// Stand-in for DevExpress DevExpress.XtraTreeList.Nodes.TreeListNodes: the child nodes of a node (or the root nodes of a tree list).
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeListNode owner)
        {
            Owner = owner;
        }

        public TreeListNode Owner { get; }

        public int Count => nodes.Count;

        public TreeListNode this[int index] => nodes[index];

        internal void Add(TreeListNode node) => nodes.Add(node);

        internal void Clear() => nodes.Clear();

        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
