using System;
using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>The program's saved connections: made, found, added through the connection editor, and kept between runs.</summary>
    public interface IDataConnectionService
    {
        IList<IDataConnection> Connections { get; }

        event EventHandler<IDataConnection> ConnectionsUpdated;

        /// <summary>A connection over the provider's connection support; <paramref name="add"/> keeps it in the list, <paramref name="open"/> opens it.</summary>
        IDataConnection CreateConnection(Guid provider, string connectionString, string name, bool add, bool open);

        /// <summary>The saved connection of that name (or, when <paramref name="connectionString"/> is given, with that connection string).</summary>
        IDataConnection FindConnection(Guid provider, string name, string connectionString);

        /// <summary>The connection selected in the Database Explorer, else the first of the provider.</summary>
        IDataConnection GetDefaultConnection(Guid provider);

        /// <summary>Shows the connection editor for a new connection and adds it when the user accepts.</summary>
        IDataConnection PromptAndAddConnection(Guid provider, bool open);

        void AddConnection(IDataConnection connection);

        void RemoveConnection(IDataConnection connection);

        /// <summary>Writes the list to the user's settings.</summary>
        void Save();
    }
}
