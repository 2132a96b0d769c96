// Stand-in for DevExpress DevExpress.XtraTreeList.ShowFilterPanelMode: when the filter panel is shown.
namespace DevExpress.XtraTreeList
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}
