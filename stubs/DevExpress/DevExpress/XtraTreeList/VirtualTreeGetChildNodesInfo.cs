// Stand-in for DevExpress DevExpress.XtraTreeList.VirtualTreeGetChildNodesInfo: a thin WinForms class with only the members the parts call.
using System.Collections;

namespace DevExpress.XtraTreeList
{
    public class VirtualTreeGetChildNodesInfo
    {
        public VirtualTreeGetChildNodesInfo(object node)
        {
            Node = node;
        }

        public object Node { get; }

        public IEnumerable Children { get; set; }
    }
}
