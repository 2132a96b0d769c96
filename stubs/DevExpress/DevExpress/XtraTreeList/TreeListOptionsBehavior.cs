// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListOptionsBehavior: behaviour settings of a tree list.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AllowRecursiveNodeChecking { get; set; }

        public bool Editable { get; set; } = true;

        public bool AllowExpandOnDblClick { get; set; } = true;

        /// <summary>Whether the nodes are filtered (by the find text).</summary>
        public bool EnableFiltering { get; set; }
    }
}
