// Stand-in for DevExpress DevExpress.XtraEditors.ImageLocation: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        TopCenter,
        BottomCenter
    }
}
