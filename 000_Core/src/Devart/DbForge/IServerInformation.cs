using System;
using Devart.DbForge.Data;

namespace Devart.DbForge
{
    /// <summary>What a provider knows of the server behind a connection: version, capabilities, properties.</summary>
    public interface IServerInformation
    {
        string ServerVersion { get; }

        int ServerVersionNumber { get; }

        Guid Provider { get; }

        bool IsDatabaseNameCaseSensitive { get; }

        /// <summary>Reads the server's details from an open connection.</summary>
        void Refresh(IDbConnectionExtension connection);

        bool IsPropertySupported(string propertyName);

        object GetProperty(string propertyName);

        object GetProperty(string propertyName, params object[] args);

        void CopyTo(IServerInformation clone);
    }
}
