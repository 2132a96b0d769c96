// Stand-in for DevExpress DevExpress.XtraGrid.Columns.GridColumn: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; }

        public string Caption { get; set; }

        public bool Visible { get; set; } = true;

        /// <summary>The type of the column's values.</summary>
        public System.Type ColumnType { get; set; } = typeof(object);

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>The editor of the column's cells.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public string ToolTip { get; set; }

        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();

        public int Width { get; set; } = 75;

        /// <summary>The smallest width the column takes.</summary>
        public int MinWidth { get; set; }

        /// <summary>The position of the column in the view's Columns.</summary>
        public int AbsoluteIndex { get; set; }

        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();

        /// <summary>Whether the column filters on its values or its shown text.</summary>
        public ColumnFilterMode FilterMode { get; set; }

        /// <summary>The grouping level of the column; -1 when the rows are not grouped by it.</summary>
        public int GroupIndex { get; set; } = -1;

        public void Group() => GroupIndex = 0;

        public void UnGroup() => GroupIndex = -1;

        /// <summary>The largest width the column takes; 0 for no limit.</summary>
        public int MaxWidth { get; set; }

        /// <summary>The width that shows the caption whole: the caption's text width plus the cell margins.</summary>
        public int GetBestWidth() => System.Windows.Forms.TextRenderer.MeasureText(Caption ?? FieldName ?? string.Empty, System.Windows.Forms.Control.DefaultFont).Width + 16;
    }
}
