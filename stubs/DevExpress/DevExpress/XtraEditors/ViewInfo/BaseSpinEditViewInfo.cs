// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo.BaseSpinEditViewInfo: layout of a spin editor (the WinForms controls lay out themselves).
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseSpinEditViewInfo
    {
    }
}
