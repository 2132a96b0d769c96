// Stand-in for DevExpress DevExpress.XtraTreeList.LineStyle: how tree lines are drawn.
namespace DevExpress.XtraTreeList
{
    public enum LineStyle
    {
        None,
        Percent50,
        Solid
    }
}
