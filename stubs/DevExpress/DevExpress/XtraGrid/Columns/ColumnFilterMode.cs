// Stand-in for DevExpress DevExpress.XtraGrid.ColumnFilterMode: whether a column filters on its values or its shown text.
namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterMode
    {
        Value,
        DisplayText
    }
}
