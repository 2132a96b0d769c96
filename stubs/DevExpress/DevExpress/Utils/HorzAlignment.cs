// Stand-in for DevExpress DevExpress.Utils.HorzAlignment: horizontal alignment of text.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
