// Stand-in for DevExpress DevExpress.XtraGrid.FilterEditor.GridFilterColumn: a grid column as a filter column.
using System;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.FilterEditor
{
    public class GridFilterColumn : FilterColumn
    {
        public GridFilterColumn(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; }

        public override string FieldName => Column.FieldName;

        public override Type ColumnType => Column.ColumnType;
    }
}
