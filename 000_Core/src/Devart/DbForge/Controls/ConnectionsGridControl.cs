using System.Linq;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.Controls
{
    /// <summary>A grid of the program's saved connections (name and connection string as stored); the row chosen is SelectedConnection.</summary>
    public class ConnectionsGridControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public ConnectionsGridControl()
        {
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("ConnectionString", "Connection");
            Controls.Add(grid);
            RefreshConnections();
        }

        public void RefreshConnections()
        {
            grid.Rows.Clear();
            var service = ServiceManager.TryGetService<IDataConnectionService>();
            if (service == null)
                return;
            foreach (IDataConnection connection in service.Connections)
            {
                int row = grid.Rows.Add(connection.Name, connection.DisplayConnectionString);
                grid.Rows[row].Tag = connection;
            }
        }

        public IDataConnection SelectedConnection => grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Tag as IDataConnection).FirstOrDefault();
    }
}
