// Stand-in for DevExpress DevExpress.Utils.ToolTipTitleItem: a thin WinForms class with only the members the parts call.
namespace DevExpress.Utils
{
    public class ToolTipTitleItem : BaseToolTipItem
    {
    }
}
