// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridView: a thin WinForms class with only the members the parts call.
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The view of a GridControl: columns, sorting and options over its DataGridView.</summary>
    public partial class GridView : DevExpress.XtraGrid.Views.Base.BaseView, System.ComponentModel.ISupportInitialize
    {
        private GridControl grid;

        public GridView()
        {
            SortInfo = new GridSortInfo(this);
        }

        public GridView(GridControl grid)
            : this()
        {
            GridControl = grid;
        }

        /// <summary>The grid the view belongs to (a designer sets it after creating the view).</summary>
        public GridControl GridControl
        {
            get => grid;
            set
            {
                if (grid == value)
                    return;
                grid = value;
                if (value == null)
                    return;
                value.DataGridView.CellBeginEdit += (s, e) => e.Cancel = !OnShowingEditor();
                AttachRowEvents(value.DataGridView);
                if (value.MainView != this)
                    value.MainView = this;
            }
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

        /// <summary>Raised before a cell editor opens; a handler may cancel it.</summary>
        public event System.ComponentModel.CancelEventHandler ShowingEditor;

        /// <summary>The column of the grid's current cell.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell cell = grid?.DataGridView.CurrentCell;
                return cell == null ? null : System.Linq.Enumerable.FirstOrDefault(Columns, c => c.FieldName == cell.OwningColumn.DataPropertyName || c.FieldName == cell.OwningColumn.Name);
            }
        }

        private bool OnShowingEditor()
        {
            var e = new System.ComponentModel.CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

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
                    Columns.Add(new GridColumn(column.ColumnName, column.Caption) { AbsoluteIndex = Columns.Count, ColumnType = column.DataType });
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

        /// <summary>The columns a filter of this view can be built on.</summary>
        public DevExpress.XtraEditors.Filtering.FilterColumnCollection GetFilterColumns() => CreateFilterColumnCollection();

        protected virtual DevExpress.XtraEditors.Filtering.FilterColumnCollection CreateFilterColumnCollection()
        {
            return new DevExpress.XtraGrid.FilterEditor.ViewFilterColumnCollection(this);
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
