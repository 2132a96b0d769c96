// Stand-in for DevExpress DevExpress.XtraLayout.SplitterItem: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraLayout
{
    /// <summary>A gap between two items (resizing by dragging is not offered).</summary>
    public class SplitterItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }

        public SplitterItemResizeMode ResizeMode { get; set; }
    }
}
