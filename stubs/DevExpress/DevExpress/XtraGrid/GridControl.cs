// Stand-in for DevExpress DevExpress.XtraGrid.GridControl: a thin WinForms class with only the members the parts call.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>A grid over a DataGridView bound to the data source; its MainView is a GridView.</summary>
    public class GridControl : UserControl, System.ComponentModel.ISupportInitialize
    {
        private GridView mainView;

        private readonly DataGridView dataGridView;

        public GridControl()
        {
            dataGridView = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = true
            };
            Controls.Add(dataGridView);
            mainView = new GridView(this);
        }

        /// <summary>The handle of the row being added.</summary>
        public const int NewItemRowHandle = -2147483647;

        public DataGridView DataGridView => dataGridView;

        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();

        /// <summary>The view the grid shows (a designer assigns its own view and then the view's GridControl).</summary>
        public GridView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
            }
        }

        public System.Collections.Generic.List<DevExpress.XtraGrid.Views.Base.BaseView> ViewCollection { get; } = new System.Collections.Generic.List<DevExpress.XtraGrid.Views.Base.BaseView>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object DataSource
        {
            get => dataGridView.DataSource;
            set => dataGridView.DataSource = value;
        }
    }
}
