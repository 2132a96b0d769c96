// Stand-in for the host IDE framework (Devart.Shell.Controls): a node of the host's tree list, with the range of its
// text that the filter's text matched.
using System.Drawing;
using DevExpress.XtraTreeList.Nodes;

namespace Devart.Shell.Controls
{
    public class CustomTreeListNode : TreeListNode
    {
        internal CustomTreeListNode(TreeListNode parent, object[] data)
            : base(parent, data)
        {
        }

        /// <summary>Where the filter's text stands in the node's text (empty when it is not there).</summary>
        public CharacterRange MatchRange { get; set; }
    }
}
