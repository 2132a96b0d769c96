// Stand-in for the host IDE framework (Devart.Shell.Controls): the host's editable grid view over the DataGridView of its
// grid control. Row handles are the rows' indexes; GridControl.NewItemRowHandle is the row AddNewRow added. A value
// typed in a cell goes through ValidatingEditor before it is stored.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Devart.Shell.Controls
{
    public class CustomGridView : GridView
    {
        private GridControl hooked;
        private int newRowIndex = -1;
        private GridActiveEditor activeEditor;

        public bool AllowEditorNullInput { get; set; }

        public bool AllowReorderingDuringCustomization { get; set; }

        public bool AlwaysShowHint { get; set; }

        public int BestFitMaxColumnsCount { get; set; }

        public string CustomizationHelpKeyword { get; set; }

        public bool DoubleClickSupressesClick { get; set; }

        public bool KeepSelection { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public bool UseGdiPlusPainter { get; set; }

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public event KeyEventHandler KeyUp;

        private DataGridView View
        {
            get
            {
                Hook();
                return GridControl.DataGridView;
            }
        }

        private void Hook()
        {
            if (hooked == GridControl || GridControl == null)
                return;
            hooked = GridControl;
            DataGridView view = hooked.DataGridView;
            view.CellValidating += (sender, e) =>
            {
                if (!view.IsCurrentCellInEditMode)
                    return;
                var args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor?.Invoke(this, args);
                view.Rows[e.RowIndex].ErrorText = args.Valid ? string.Empty : args.ErrorText;
                e.Cancel = !args.Valid;
            };
            view.CellEndEdit += (sender, e) => activeEditor = null;
            view.KeyUp += (sender, e) => KeyUp?.Invoke(this, e);
            view.MouseUp += (sender, e) =>
            {
                if (e.Button == MouseButtons.Right)
                    PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(e.Location));
            };
        }

        public int RowHeight
        {
            get => View.RowTemplate.Height;
            set => View.RowTemplate.Height = value;
        }

        private DataTable Table => GridControl.DataSource as DataTable;

        private int ToIndex(int rowHandle) => rowHandle == GridControl.NewItemRowHandle ? newRowIndex : rowHandle;

        public int FocusedRowHandle
        {
            get => View.CurrentCell?.RowIndex ?? -1;
            set
            {
                int index = ToIndex(value);
                if (index >= 0 && index < View.Rows.Count)
                    View.CurrentCell = View.Rows[index].Cells[Math.Max(View.CurrentCell?.ColumnIndex ?? 0, FirstVisibleColumn())];
            }
        }

        private int FirstVisibleColumn() => View.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? 0;

        public new GridColumn FocusedColumn
        {
            get => base.FocusedColumn;
            set
            {
                DataGridViewColumn column = View.Columns[value.FieldName];
                if (column != null && View.CurrentCell != null)
                    View.CurrentCell = View.Rows[View.CurrentCell.RowIndex].Cells[column.Index];
            }
        }

        public GridActiveEditor ActiveEditor => activeEditor;

        /// <summary>Adds an empty row to the data and focuses it.</summary>
        public void AddNewRow()
        {
            DataTable table = Table;
            table.Rows.Add(table.NewRow());
            newRowIndex = View.Rows.Count - 1;
            FocusedRowHandle = newRowIndex;
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            int index = FocusedRowHandle;
            if (index >= 0)
                ((DataRowView)View.Rows[index].DataBoundItem).Row[fieldName] = value ?? DBNull.Value;
        }

        public void ShowEditor()
        {
            if (View.CurrentCell != null && View.BeginEdit(true))
                activeEditor = new GridActiveEditor();
        }

        public void CloseEditor()
        {
            View.EndEdit();
            activeEditor = null;
        }

        /// <summary>Checks the value in the open editor; false when ValidatingEditor refused it.</summary>
        public bool ValidateEditor()
        {
            if (!View.IsCurrentCellInEditMode)
                return true;
            var args = new BaseContainerValidateEditorEventArgs(View.CurrentCell.EditedFormattedValue);
            ValidatingEditor?.Invoke(this, args);
            return args.Valid;
        }

        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;

        public int SelectedRowsCount => View.SelectedRows.Count;

        public int[] GetSelectedRows() => View.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();

        public void SelectRow(int rowHandle)
        {
            int index = ToIndex(rowHandle);
            if (index >= 0 && index < View.Rows.Count)
                View.Rows[index].Selected = true;
        }

        public void UnselectRow(int rowHandle)
        {
            int index = ToIndex(rowHandle);
            if (index >= 0 && index < View.Rows.Count)
                View.Rows[index].Selected = false;
        }

        public void DeleteSelectedRows()
        {
            foreach (DataRowView row in View.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().ToList())
                row.Row.Delete();
            Table.AcceptChanges();
        }
    }
}
