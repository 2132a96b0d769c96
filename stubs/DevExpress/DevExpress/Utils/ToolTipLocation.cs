// Stand-in for DevExpress DevExpress.Utils.ToolTipLocation: a thin WinForms class with only the members the parts call.
namespace DevExpress.Utils
{
    public enum ToolTipLocation
    {
        Default,
        BottomLeft,
        BottomCenter,
        BottomRight,
        RightBottom,
        RightTop
    }
}
