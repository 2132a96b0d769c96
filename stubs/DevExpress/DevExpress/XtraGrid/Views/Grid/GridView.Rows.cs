// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.GridView (rest): rows by handle, hit info and the row events, over the
// grid's DataGridView. A row handle is the row's index in the DataGridView; the stand-in draws no group rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>The handle of no row.</summary>
        public const int InvalidRowHandle = -2147483648;

        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>The pattern of group row captions.</summary>
        public string GroupFormat { get; set; }

        /// <summary>How many rows BestFitColumns measures; -1 for all.</summary>
        public int BestFitMaxRowCount { get; set; } = -1;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        /// <summary>Raised before a group row is drawn (the stand-in shows no group rows).</summary>
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event MouseEventHandler MouseUp;

        public event EventHandler DoubleClick;

        private int lastFocusedRowHandle = InvalidRowHandle;

        private void AttachRowEvents(DataGridView view)
        {
            view.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            view.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            view.CurrentCellChanged += (s, e) =>
            {
                int handle = FocusedRowHandle;
                if (handle == lastFocusedRowHandle)
                    return;
                int previous = lastFocusedRowHandle;
                lastFocusedRowHandle = handle;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            };
            view.CellPainting += OnCellPainting;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DataGridViewColumn gridColumn = grid.DataGridView.Columns[e.ColumnIndex];
            GridColumn column = Columns[gridColumn.DataPropertyName] ?? Columns[gridColumn.Name];
            e.PaintBackground(e.CellBounds, true);
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, new AppearanceObject { Font = e.CellStyle.Font },
                e.RowIndex, column, e.Value, Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, args);
            if (args.Handled)
                e.Handled = true;
        }

        /// <summary>Makes a column for every property of the items of the list.</summary>
        public void PopulateColumns(object dataSource)
        {
            Columns.Clear();
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource))
            {
                if (property.IsBrowsable)
                    Columns.Add(new GridColumn(property.Name, property.DisplayName) { AbsoluteIndex = Columns.Count, ColumnType = property.PropertyType });
            }
        }

        /// <summary>Drops the filter of the rows (the stand-in filters only a DataTable's view).</summary>
        public void ClearColumnsFilter()
        {
            if (grid?.DataSource is System.Data.DataTable table)
                table.DefaultView.RowFilter = string.Empty;
        }

        public int GetRowHandle(int listSourceRowIndex) => listSourceRowIndex;

        public bool IsValidRowHandle(int rowHandle) => grid != null && rowHandle >= 0 && rowHandle < grid.DataGridView.Rows.Count;

        public int FocusedRowHandle
        {
            get => grid?.DataGridView.CurrentCell?.RowIndex ?? InvalidRowHandle;
            set
            {
                if (IsValidRowHandle(value))
                    grid.DataGridView.CurrentCell = grid.DataGridView.Rows[value].Cells[Math.Max(grid.DataGridView.CurrentCell?.ColumnIndex ?? 0, 0)];
            }
        }

        /// <summary>The value of the focused cell.</summary>
        public object FocusedValue => grid?.DataGridView.CurrentCell?.Value;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? grid.DataGridView.Rows[rowHandle].DataBoundItem : null;

        public void SelectRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle))
                grid.DataGridView.Rows[rowHandle].Selected = true;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null)
                return string.Empty;
            DataGridViewColumn gridColumn = grid.DataGridView.Columns[column.FieldName];
            return gridColumn == null ? string.Empty : Convert.ToString(grid.DataGridView.Rows[rowHandle].Cells[gridColumn.Index].FormattedValue);
        }

        /// <summary>What lies under the point (in the grid's client coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = grid.DataGridView.HitTest(point.X, point.Y);
            return new GridHitInfo(hit.RowIndex >= 0 ? hit.RowIndex : InvalidRowHandle, hit.Type == DataGridViewHitTestType.Cell);
        }
    }
}
