// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListOptionsSelection: selection settings of a tree list (one node is selected at a time in the stand-in).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }
}
