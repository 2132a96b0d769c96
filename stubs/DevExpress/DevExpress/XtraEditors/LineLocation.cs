// Stand-in for DevExpress DevExpress.XtraEditors.LineLocation: where a label draws its line.
namespace DevExpress.XtraEditors
{
    public enum LineLocation
    {
        Default,
        Left,
        Right,
        Top,
        Bottom,
        Center
    }
}
