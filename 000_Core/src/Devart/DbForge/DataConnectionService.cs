using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge
{
    /// <summary>
    /// The program's saved connections. Each is made over the connection support the provider's object factory
    /// makes; the list is kept in Connections.xml of the shell's settings folder (or the folder given).
    /// </summary>
    public class DataConnectionService : IDataConnectionService
    {
        private readonly List<IDataConnection> connections = new List<IDataConnection>();
        private readonly Guid defaultProvider;
        private readonly string folder;

        public DataConnectionService(Guid defaultProvider, string folder = null)
        {
            this.defaultProvider = defaultProvider;
            this.folder = folder;
            Load();
        }

        public IList<IDataConnection> Connections => connections.AsReadOnly();

        /// <summary>The connection selected in the Database Explorer.</summary>
        public IDataConnection SelectedConnection { get; set; }

        public event EventHandler<IDataConnection> ConnectionsUpdated;

        private string FileName
        {
            get
            {
                string directory = folder ?? ServiceManager.Shell?.GetDirectory(ShellDirectoryType.Settings);
                return string.IsNullOrEmpty(directory) ? null : Path.Combine(directory, "Connections.xml");
            }
        }

        private Guid ProviderOrDefault(Guid provider) => provider == Guid.Empty ? defaultProvider : provider;

        private static IDatabaseProviderObjectFactory GetFactory(Guid provider) =>
            ServiceManager.GetContainer(provider).Resolve<IDatabaseProviderObjectFactory>();

        public IDataConnection CreateConnection(Guid provider, string connectionString, string name, bool add, bool open)
        {
            provider = ProviderOrDefault(provider);
            var support = (IDataConnectionSupport)GetFactory(provider).CreateObject("DataConnectionSupport");
            support.ConnectionString = connectionString;
            var connection = new DataConnection(provider, support, string.IsNullOrEmpty(name) ? support.GetDefaultName() : name);
            if (add)
                AddConnection(connection);
            if (open)
                connection.Open();
            return connection;
        }

        public IDataConnection FindConnection(Guid provider, string name, string connectionString)
        {
            return connections.FirstOrDefault(c => (provider == Guid.Empty || c.Provider == provider)
                && (string.IsNullOrEmpty(name) ? string.Equals(c.ConnectionString, connectionString, StringComparison.Ordinal)
                                               : string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)));
        }

        public IDataConnection GetDefaultConnection(Guid provider)
        {
            if (SelectedConnection != null && (provider == Guid.Empty || SelectedConnection.Provider == provider))
                return SelectedConnection;
            return connections.FirstOrDefault(c => provider == Guid.Empty || c.Provider == provider);
        }

        public IDataConnection PromptAndAddConnection(Guid provider, bool open)
        {
            provider = ProviderOrDefault(provider);
            using (var dialog = new DataConnectionDialog(provider))
            {
                if (dialog.ShowDialog(ServiceManager.MainWindow) != System.Windows.Forms.DialogResult.OK)
                    return null;
                AddConnection(dialog.Connection);
                if (open)
                    dialog.Connection.Open();
                return dialog.Connection;
            }
        }

        public void AddConnection(IDataConnection connection)
        {
            connections.Add(connection);
            Save();
            ConnectionsUpdated?.Invoke(this, connection);
        }

        public void RemoveConnection(IDataConnection connection)
        {
            if (!connections.Remove(connection))
                return;
            connection.Close();
            Save();
            ConnectionsUpdated?.Invoke(this, connection);
        }

        public void Save()
        {
            string file = FileName;
            if (file == null)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XDocument(new XElement("Connections", connections.OfType<DataConnection>().Select(c => new XElement("Connection",
                new XAttribute("Name", c.Name ?? string.Empty),
                new XAttribute("Provider", c.Provider),
                new XAttribute("ConnectionString", c.GetStoredConnectionString()),
                new XAttribute("SavePassword", c.SavePassword),
                new XAttribute("ShowAllObjects", c.ShowAllObjects),
                new XAttribute("Category", c.CategoryId))))).Save(file);
        }

        private void Load()
        {
            string file = FileName;
            if (file == null || !File.Exists(file))
                return;
            foreach (XElement element in XDocument.Load(file).Root.Elements("Connection"))
            {
                try
                {
                    var connection = (DataConnection)CreateConnection(new Guid((string)element.Attribute("Provider")),
                        (string)element.Attribute("ConnectionString"), (string)element.Attribute("Name"), false, false);
                    connection.DisplayConnectionString = connection.ConnectionString;
                    connection.SecurityInfo["Password"] = (bool)element.Attribute("SavePassword")
                        ? (string)new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connection.ConnectionString }["Password"] : null;
                    connection.ShowAllObjects = (bool)element.Attribute("ShowAllObjects");
                    connection.UpdateCategory(new Guid((string)element.Attribute("Category")));
                    connections.Add(connection);
                }
                catch (Exception e)
                {
                    // A connection whose provider is not loaded stays out of the list.
                    Tracer.WriteException(e);
                }
            }
        }
    }
}
