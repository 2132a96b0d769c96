// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridSortInfo: a thin WinForms class with only the members the parts call.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Sorting of a grid view: each Add sorts the rows by that column.</summary>
    public class GridSortInfo
    {
        private readonly GridView view;

        internal GridSortInfo(GridView view)
        {
            this.view = view;
        }

        public void Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            if (column != null && sortOrder != ColumnSortOrder.None)
                view.Sort(column, sortOrder);
        }
    }
}
