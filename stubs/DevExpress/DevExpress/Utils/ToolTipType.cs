// Stand-in for DevExpress DevExpress.Utils.ToolTipType: a thin WinForms class with only the members the parts call.
namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip
    }
}
