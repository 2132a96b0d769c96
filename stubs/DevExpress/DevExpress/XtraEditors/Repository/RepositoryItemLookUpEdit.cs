// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit: the settings of a lookup edit (its
// rows, how they are shown and filtered) and the adapter that filters them.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ListControls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private LookUpListDataAdapter dataAdapter;
        private object dataSource;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                DataAdapter.Refresh();
            }
        }

        public string DisplayMember { get; set; }

        public System.Collections.Generic.List<LookUpColumnInfo> Columns { get; } = new System.Collections.Generic.List<LookUpColumnInfo>();

        public int DropDownRows { get; set; } = 7;

        public bool UseDropDownRowsAsMaxCount { get; set; }

        public bool CaseSensitiveSearch { get; set; }

        public bool ImmediatePopup { get; set; }

        public bool PopupSizeable { get; set; }

        public bool ShowHeader { get; set; } = true;

        public bool ShowLines { get; set; } = true;

        public string NullText { get; set; }

        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public LookUpListDataAdapter DataAdapter => dataAdapter ?? (dataAdapter = CreateDataAdapter());

        /// <summary>A typed text that is no row; a handler that sets Handled accepts it.</summary>
        public event ProcessNewValueEventHandler ProcessNewValue;

        public event ButtonPressedEventHandler ButtonClick;

        protected virtual LookUpListDataAdapter CreateDataAdapter()
        {
            return new LookUpListDataAdapter(this);
        }

        internal bool RaiseProcessNewValue(object displayValue)
        {
            var args = new ProcessNewValueEventArgs(displayValue);
            ProcessNewValue?.Invoke(this, args);
            return args.Handled;
        }

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }
}
