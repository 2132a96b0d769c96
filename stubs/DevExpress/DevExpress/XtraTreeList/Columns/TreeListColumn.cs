// Stand-in for DevExpress DevExpress.XtraTreeList.Columns.TreeListColumn: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public bool Visible { get; set; }

        public int Width { get; set; } = 100;

        public int VisibleIndex { get; set; }

        public int MinWidth { get; set; }
    }
}
