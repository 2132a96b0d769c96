// Stand-in for DevExpress DevExpress.XtraTreeList.FindMode: when the find panel filters.
namespace DevExpress.XtraTreeList
{
    public enum FindMode
    {
        Default,
        Always,
        FindClick
    }
}
