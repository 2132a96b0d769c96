// Stand-in for DevExpress DevExpress.XtraGrid.GridControl: a thin WinForms class with only the members the parts call.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>A grid over a DataGridView bound to the data source; its MainView is a GridView.</summary>
    public class GridControl : UserControl
    {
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
            MainView = new GridView(this);
        }

        public DataGridView DataGridView => dataGridView;

        public GridView MainView { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object DataSource
        {
            get => dataGridView.DataSource;
            set => dataGridView.DataSource = value;
        }
    }
}
