using System;

namespace Devart.DbForge.Compare
{
    /// <summary>A database of a connection as a comparison source or target.</summary>
    public abstract class DatabaseMetadataProvider : IDatabaseMetadataProvider
    {
        protected IDataConnectionSupport connectionSupport;
        protected string schemaName;

        protected DatabaseMetadataProvider()
        {
        }

        protected DatabaseMetadataProvider(string schemaName, IDataConnectionSupport connectionSupport)
        {
            this.schemaName = schemaName;
            this.connectionSupport = connectionSupport;
        }

        public StorageTypes Type => StorageTypes.Database;

        public virtual string Name => schemaName;

        public string SchemaName => schemaName;

        public IDataConnectionSupport ConnectionSupport => connectionSupport;

        public IServerInformation ServerInformation
        {
            get
            {
                if (!connectionSupport.IsOpen)
                    connectionSupport.Open();
                return connectionSupport.ServerInformation;
            }
        }

        public bool IsValid => connectionSupport != null;

        /// <summary>True when the other connection reaches the same server and database.</summary>
        public bool IsSameConnection(IDataConnectionSupport other)
        {
            if (other == null || connectionSupport == null)
                return false;
            if (ReferenceEquals(other, connectionSupport))
                return true;
            return string.Equals(Normalize(other.ConnectionString), Normalize(connectionSupport.ConnectionString), StringComparison.OrdinalIgnoreCase);
        }

        private static string Normalize(string connectionString)
        {
            var builder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
            builder.Remove("Password");
            builder.Remove("Connection Timeout");
            builder.Remove("ConnectionTimeout");
            return builder.ConnectionString;
        }

        public void Close()
        {
            if (connectionSupport != null && connectionSupport.IsOpen)
                connectionSupport.Close();
        }

        public override string ToString() => Name;
    }
}
