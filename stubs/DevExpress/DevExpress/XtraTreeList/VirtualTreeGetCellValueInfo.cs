// Stand-in for DevExpress DevExpress.XtraTreeList.VirtualTreeGetCellValueInfo: a thin WinForms class with only the members the parts call.
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    public class VirtualTreeGetCellValueInfo
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column)
        {
            Node = node;
            Column = column;
        }

        public object Node { get; }

        public TreeListColumn Column { get; }

        public object CellData { get; set; }
    }
}
