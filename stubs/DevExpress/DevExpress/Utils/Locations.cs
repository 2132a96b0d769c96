// Stand-in for DevExpress DevExpress.Utils.Locations: where a layout item's text stands beside its control.
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }
}
