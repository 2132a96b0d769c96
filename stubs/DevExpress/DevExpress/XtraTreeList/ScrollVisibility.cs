// Stand-in for DevExpress DevExpress.XtraTreeList.ScrollVisibility: when a scroll bar is shown.
namespace DevExpress.XtraTreeList
{
    public enum ScrollVisibility
    {
        Never,
        Always,
        Auto
    }
}
