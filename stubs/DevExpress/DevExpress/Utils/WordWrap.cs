// Stand-in for DevExpress DevExpress.Utils.WordWrap: how a text wraps.
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }
}
