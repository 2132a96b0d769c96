// Stand-in for DevExpress DevExpress.Utils.ToolTipItem: a thin WinForms class with only the members the parts call.
namespace DevExpress.Utils
{
    public class ToolTipItem : BaseToolTipItem
    {
    }
}
