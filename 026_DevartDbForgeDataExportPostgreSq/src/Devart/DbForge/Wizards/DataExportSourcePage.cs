using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Wizards
{
    /// <summary>The source page of the Data Export wizard: a connection of the program and a table or view of it.</summary>
    public class DataExportSourcePage : WizardPage
    {
        private readonly ComboBox cbConnection = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top, Name = "cbConnection" };
        private readonly ListBox lbTables = new ListBox { Dock = DockStyle.Fill, Name = "lbTables" };

        public DataExportSourcePage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(lbTables);
            Controls.Add(new Label { Text = "Table or view:", Dock = DockStyle.Top });
            Controls.Add(cbConnection);
            Controls.Add(new Label { Text = "Connection:", Dock = DockStyle.Top });
            cbConnection.SelectedIndexChanged += (sender, e) => FillTables();
        }

        private DataExportWizard ExportWizard => (DataExportWizard)Wizard;

        protected override void OnFirstLoad()
        {
            var service = ServiceManager.TryGetService<IDataConnectionService>();
            if (service != null)
                foreach (IDataConnection connection in service.Connections.Where(c => c.Provider == ExportWizard.Provider))
                    cbConnection.Items.Add(connection);
            IDataConnection current = ExportWizard.ConnectionSupport?.DataConnection;
            if (current != null && !cbConnection.Items.Contains(current))
                cbConnection.Items.Add(current);
            cbConnection.SelectedItem = current;
        }

        private void FillTables()
        {
            lbTables.Items.Clear();
            if (!(cbConnection.SelectedItem is IDataConnection connection))
                return;
            ExportWizard.ConnectionSupport = connection.ConnectionSupport;
            try
            {
                if (!connection.IsOpen)
                    connection.Open();
                foreach (Tuple<string, string> table in ExportWizard.GetTables())
                    lbTables.Items.Add(table.Item1 + "." + table.Item2);
            }
            catch (Exception e)
            {
                ServiceManager.Messages.ShowError(this, e.Message);
            }
        }

        protected override bool CanContinue => lbTables.SelectedItem != null;

        public override void SaveState()
        {
            var converter = ExportWizard.Container.Resolve<ISchemaObjectNameConverter>();
            string[] parts = converter.Split((string)lbTables.SelectedItem);
            ExportWizard.SchemaName = parts.Length > 1 ? parts[0] : null;
            ExportWizard.TableName = parts[parts.Length - 1];
        }
    }
}
