// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo: named only in editor registrations.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class ButtonEditViewInfo
    {
    }
}
