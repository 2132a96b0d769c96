// Stand-in for DevExpress.Utils.HyperlinkClickEventHandler.
namespace DevExpress.Utils
{
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}
