// Stand-in for DevExpress DevExpress.XtraTreeList.VirtualTreeSetCellValueInfo: a thin WinForms class with only the members the parts call.
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    public class VirtualTreeSetCellValueInfo
    {
        public VirtualTreeSetCellValueInfo(object node, TreeListColumn column, object newCellData)
        {
            Node = node;
            Column = column;
            NewCellData = newCellData;
        }

        public object Node { get; }

        public TreeListColumn Column { get; }

        public object NewCellData { get; }

        public bool Cancel { get; set; }
    }
}
