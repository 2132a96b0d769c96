// Stand-in for DevExpress DevExpress.XtraTreeList.FilterNodeEventArgs: a node being filtered; a handler that sets its
// Visible itself sets Handled.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node, bool handled)
            : base(node)
        {
            Handled = handled;
        }

        public bool Handled { get; set; }
    }

    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);
}
