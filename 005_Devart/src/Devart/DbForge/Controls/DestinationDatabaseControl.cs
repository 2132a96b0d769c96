using System;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge.Compare;
using Devart.DbForge.UI.Interfaces;
using Devart.Shell;
using Devart.Shell.UI;

namespace Devart.DbForge.Controls
{
    /// <summary>Picks a live database: one of the saved connections of the provider and a database name.</summary>
    public class DestinationDatabaseControl : UserControl, IDestination
    {
        private readonly ComboBox cbConnection = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cbConnection" };
        private readonly TextBox tbDatabase = new TextBox { Dock = DockStyle.Top, Name = "tbDatabase" };
        private readonly Label lbConnection = new Label { Dock = DockStyle.Top, Text = "&Connection:", Height = 18 };
        private readonly Label lbDatabase = new Label { Dock = DockStyle.Top, Text = "&Database:", Height = 18 };
        private bool updating;

        public DestinationDatabaseControl(Guid providerId)
        {
            ProviderId = providerId;
            Height = 90;
            Controls.Add(tbDatabase);
            Controls.Add(lbDatabase);
            Controls.Add(cbConnection);
            Controls.Add(lbConnection);
            cbConnection.DisplayMember = "Name";
            IDataConnectionService service = ServiceManager.TryGetService<IDataConnectionService>();
            if (service != null)
                foreach (IDataConnection connection in service.Connections.Where(c => c.Provider == providerId))
                    cbConnection.Items.Add(connection);
            cbConnection.SelectedIndexChanged += (s, e) =>
            {
                DestinationPresenter.Connection = cbConnection.SelectedItem as IDataConnection;
                Raise(DestinationProperty.Connection);
                if (!updating)
                    SetProperty(DestinationProperty.DatabaseName, DestinationPresenter.Connection?.ConnectionSupport?.Database ?? string.Empty);
            };
            tbDatabase.TextChanged += (s, e) =>
            {
                DestinationPresenter.DatabaseName = tbDatabase.Text;
                if (!updating)
                    Raise(DestinationProperty.DatabaseName);
            };
        }

        public Guid ProviderId { get; }

        public IDestinationPresenter DestinationPresenter { get; } = new DestinationPresenter();

        public event EventHandler<PropertyChangedEventArgs<DestinationProperty>> BindablePropertyChanged;

        public StorageTypes Type => StorageTypes.Database;

        public bool IsPropertySupported(DestinationProperty property) => true;

        public object GetProperty(DestinationProperty property)
        {
            return property == DestinationProperty.Connection ? (object)DestinationPresenter.Connection : DestinationPresenter.DatabaseName;
        }

        public void SetProperty(DestinationProperty property, object value)
        {
            if (property == DestinationProperty.Connection)
            {
                var connection = value as IDataConnection;
                if (connection != null && !cbConnection.Items.Contains(connection))
                    cbConnection.Items.Add(connection);
                cbConnection.SelectedItem = connection;
                return;
            }
            updating = true;
            try
            {
                tbDatabase.Text = (string)value ?? string.Empty;
            }
            finally
            {
                updating = false;
            }
            Raise(DestinationProperty.DatabaseName);
        }

        private void Raise(DestinationProperty property)
        {
            BindablePropertyChanged?.Invoke(this, new PropertyChangedEventArgs<DestinationProperty>(property));
        }
    }
}
