// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo: layout of a drop-down editor (the WinForms controls lay out themselves).
namespace DevExpress.XtraEditors.ViewInfo
{
    public class PopupContainerEditViewInfo
    {
    }
}
