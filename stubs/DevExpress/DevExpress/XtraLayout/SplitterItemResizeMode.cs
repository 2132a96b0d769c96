// Stand-in for DevExpress DevExpress.XtraLayout.SplitterItemResizeMode: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraLayout
{
    public enum SplitterItemResizeMode
    {
        OnlyAdjacentControls,
        AllSiblings
    }
}
