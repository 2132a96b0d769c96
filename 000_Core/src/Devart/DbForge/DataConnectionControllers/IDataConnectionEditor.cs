using System;

namespace Devart.DbForge.DataConnectionControllers
{
    /// <summary>The provider's page of the connection dialog: it shows a connection's settings and writes them back.</summary>
    public interface IDataConnectionEditor
    {
        /// <summary>The connection string builder of the settings on the page.</summary>
        object ConnectionString { get; }

        string HelpKeyword { get; }

        bool IsConnectionStringUsable { get; }

        void LoadProperties(IDataConnection connection);

        void SaveProperties(IDataConnection connection);

        void OnConnectionStringChanged();

        void PickDefaultName(string name);

        event EventHandler Change;
    }
}
