// Stand-in for DevExpress DevExpress.XtraBars.BarDockStyle: where a bar is docked.
namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }
}
