// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListOptionsClipboard: whether nodes can be copied.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;
    }
}
