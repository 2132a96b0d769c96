// Stand-in for DevExpress DevExpress.XtraTreeList.Nodes.TreeListNodesIterator: runs an operation on every node of a tree list.
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodesIterator
    {
        private readonly IEnumerable<object> roots;

        internal TreeListNodesIterator(IEnumerable<object> roots)
        {
            this.roots = roots;
        }

        /// <summary>Runs the operation on the nodes, each before its children.</summary>
        public void DoOperation(TreeListOperation operation) => DoLocalOperation(operation.Execute, roots);

        /// <summary>Runs the action on the nodes, each before its children.</summary>
        public void DoOperation(System.Action<TreeListNode> operation) => DoLocalOperation(operation, roots);

        /// <summary>Runs the action on the given nodes and their descendants, each before its children.</summary>
        public void DoLocalOperation(System.Action<TreeListNode> operation, IEnumerable<object> nodes)
        {
            foreach (object root in nodes)
            {
                if (root is TreeListNode node)
                {
                    operation(node);
                    DoLocalOperation(operation, node.Nodes);
                }
            }
        }
    }
}
