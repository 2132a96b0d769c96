// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo.LookUpEditViewInfo: named only in editor registrations.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class LookUpEditViewInfo : ButtonEditViewInfo
    {
    }
}
