// Stand-in for DevExpress DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation: an action run on each node a
// tree list's iterator visits.
namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
