// Stand-in for DevExpress DevExpress.XtraBars.BarItemVisibility: when an item is shown.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }
}
