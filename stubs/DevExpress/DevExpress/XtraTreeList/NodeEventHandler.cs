// Stand-in for DevExpress DevExpress.XtraTreeList.NodeEventHandler.
namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}
