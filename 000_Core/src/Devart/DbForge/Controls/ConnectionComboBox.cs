using System;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Devart.Shell;
using Devart.Shell.Controls;

namespace Devart.DbForge.Controls
{
    /// <summary>A combo box of the saved connections of a provider, by name (filled when first dropped down, or always with ForceRefresh).</summary>
    public class ConnectionComboBox : ComboBoxWithActiveItem
    {
        protected override RepositoryItemComboBox CreateProperties() => new RepositoryItemConnectionComboBox(this);

        public new RepositoryItemConnectionComboBox Properties => (RepositoryItemConnectionComboBox)base.Properties;

        /// <summary>The provider whose connections are listed; Guid.Empty lists all.</summary>
        public Guid Provider { get; set; }

        /// <summary>An empty entry is offered.</summary>
        public bool CanBeEmpty { get; set; } = true;

        public bool ForceRefresh { get; set; }

        public bool Initialized
        {
            get { return Properties.Initialized; }
            set { Properties.Initialized = value; }
        }

        /// <summary>Fills the list with the names of the connections, keeping the text.</summary>
        public void InitializeConnections()
        {
            string text = Text;
            IDataConnectionService service = ServiceManager.TryGetService<IDataConnectionService>();
            BeginUpdate();
            try
            {
                Items.Clear();
                if (CanBeEmpty)
                    Items.Add(string.Empty);
                if (service != null)
                    foreach (IDataConnection connection in service.Connections.Where(c => Provider == Guid.Empty || c.Provider == Provider))
                        Items.Add(connection.Name);
            }
            finally
            {
                EndUpdate();
            }
            Initialized = true;
            EditValue = text;
        }

        public void SetValue(IDataConnection connection)
        {
            EditValue = connection?.Name ?? string.Empty;
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (!Initialized || ForceRefresh)
                InitializeConnections();
            base.OnDropDown(e);
        }
    }
}
