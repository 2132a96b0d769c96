// Stand-in for DevExpress DevExpress.XtraTreeList.HitInfoType: the part of a tree list under a point.
namespace DevExpress.XtraTreeList
{
    public enum HitInfoType
    {
        None,
        Button,
        StateImage,
        SelectImage,
        Image,
        ObjectImage,
        Cell,
        Empty
    }
}
