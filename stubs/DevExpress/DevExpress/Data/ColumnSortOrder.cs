// Stand-in for DevExpress DevExpress.Data.ColumnSortOrder: a thin WinForms class with only the members the parts call.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
