// Stand-in for DevExpress DevExpress.XtraTreeList.Columns.TreeListColumn: a thin WinForms class with only the members the parts call.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        private string fieldName;

        /// <summary>The name node cells are looked up by; an unbound column added without one goes by its caption.</summary>
        public string FieldName
        {
            get => fieldName ?? Caption;
            set => fieldName = value;
        }

        /// <summary>The in-place editor of the column's cells.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public bool Visible { get; set; }

        public int Width { get; set; } = 100;

        public int VisibleIndex { get; set; }

        public int MinWidth { get; set; }
    }
}
