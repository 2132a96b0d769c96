// Stand-in for DevExpress DevExpress.XtraGrid.FilterEditor.ViewFilterColumnCollection: the visible columns of a grid view
// as filter columns.
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.FilterEditor
{
    public class ViewFilterColumnCollection : FilterColumnCollection
    {
        public ViewFilterColumnCollection(GridView view)
        {
            foreach (GridColumn column in view.Columns)
            {
                if (column.Visible)
                    Add(CreateFilterColumn(column));
            }
        }

        protected virtual FilterColumn CreateFilterColumn(GridColumn column)
        {
            return new GridFilterColumn(column);
        }
    }
}
