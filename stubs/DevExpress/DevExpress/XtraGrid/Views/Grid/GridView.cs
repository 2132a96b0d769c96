// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridView: a thin WinForms class with only the members the parts call.
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The view of a GridControl: columns, sorting and options over its DataGridView.</summary>
    public class GridView
    {
        private readonly GridControl grid;

        public GridView(GridControl grid)
        {
            this.grid = grid;
            SortInfo = new GridSortInfo(this);
        }

        public GridControl GridControl => grid;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public GridSortInfo SortInfo { get; }

        public object Images { get; set; }

        public int RowCount => grid.DataGridView.Rows.Count;

        /// <summary>Makes a column for every column of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (grid.DataSource is DataTable table)
            {
                foreach (DataColumn column in table.Columns)
                    Columns.Add(new GridColumn(column.ColumnName, column.Caption));
            }
            ApplyColumns();
        }

        private void ApplyColumns()
        {
            DataGridView view = grid.DataGridView;
            view.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            view.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in Columns)
            {
                DataGridViewColumn gridColumn = view.Columns[column.FieldName];
                if (gridColumn != null)
                {
                    gridColumn.HeaderText = column.Caption;
                    gridColumn.Visible = column.Visible;
                }
            }
        }

        internal void Sort(GridColumn column, ColumnSortOrder order)
        {
            if (grid.DataSource is DataTable table && table.Columns.Contains(column.FieldName))
                table.DefaultView.Sort = "[" + column.FieldName + "]" + (order == ColumnSortOrder.Descending ? " DESC" : " ASC");
        }

        public void BestFitColumns() => grid.DataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

        public void BeginUpdate() => grid.DataGridView.SuspendLayout();

        public void EndUpdate()
        {
            ApplyColumns();
            grid.DataGridView.ResumeLayout();
        }
    }
}
