// Stand-in for DevExpress DevExpress.XtraLayout.Utils.LayoutType: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType
    {
        Horizontal,
        Vertical
    }
}
