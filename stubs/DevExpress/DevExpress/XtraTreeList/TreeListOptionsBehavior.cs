// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListOptionsBehavior: behaviour settings of a tree list.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AllowRecursiveNodeChecking { get; set; }

        public bool Editable { get; set; } = true;
    }
}
