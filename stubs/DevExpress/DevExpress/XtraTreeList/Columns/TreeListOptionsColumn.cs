// Stand-in for DevExpress DevExpress.XtraTreeList.Columns.TreeListOptionsColumn: what a column allows.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool FixedWidth { get; set; }
    }
}
