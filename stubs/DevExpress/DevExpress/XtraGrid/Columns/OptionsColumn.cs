// Stand-in for DevExpress DevExpress.XtraGrid.Columns.OptionsColumn: what the user may do with a column.
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }

        public bool AllowEdit { get; set; } = true;

        public bool FixedWidth { get; set; }
    }
}
