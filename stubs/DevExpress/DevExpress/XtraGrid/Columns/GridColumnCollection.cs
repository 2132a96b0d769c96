// Stand-in for DevExpress DevExpress.XtraGrid.Columns.GridColumnCollection: a thin WinForms class with only the members the parts call.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this[fieldName];
    }
}
