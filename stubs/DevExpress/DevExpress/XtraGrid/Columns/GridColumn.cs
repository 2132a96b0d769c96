// Stand-in for DevExpress DevExpress.XtraGrid.Columns.GridColumn: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }

        public string Caption { get; set; }

        public bool Visible { get; set; } = true;
    }
}
