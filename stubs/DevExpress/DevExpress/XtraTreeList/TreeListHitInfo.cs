// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListHitInfo: what lies under a point of a tree list.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        public TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node)
        {
            HitInfoType = hitInfoType;
            Node = node;
        }

        public HitInfoType HitInfoType { get; }

        public TreeListNode Node { get; }
    }
}
