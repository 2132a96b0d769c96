/*
 * Adapts the generic connection-provider base to PostgreSQL. Connection strings are parsed into
 * PostgreSqlConnectionOptions, and those options then set the pooling settings and are used to
 * create each ConnectionContext. Pooled items are checked by casting them back to
 * ConnectionContext. Schema loading is built from the live connection's server version and
 * encoding. The constructor is private, so one shared instance is exposed through the static
 * Instance field.
 */
using System.Data.Common;

using Devart.Common;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
  internal class PgSqlProviderServices : ConnectionProvider
  {
    private PgSqlProviderServices()
    {
    }

    ~PgSqlProviderServices()
    {
      Dispose(true);
    }

    /// <summary>
    /// The base options are ignored, and each call builds fresh options from the connection string
    /// alone.
    /// </summary>
    protected override ConnectionOptionsBase ParseConnectionOptions(string connectionString, ConnectionOptionsBase baseOptions)
    {
      return new PostgreSqlConnectionOptions(connectionString);
    }

    protected override PoolingSettings GetPoolKey(ConnectionOptionsBase builder)
    {
      // The cast assumes the options came from ParseConnectionOptions; options of any other type
      // throw InvalidCastException here.
      PostgreSqlConnectionOptions pgSqlConnectionStringBuilder = (PostgreSqlConnectionOptions) builder;

      if (pgSqlConnectionStringBuilder.Pooling)
      {
        return new PoolingSettings(
          false,
          pgSqlConnectionStringBuilder.GetMinPoolSize(),
          pgSqlConnectionStringBuilder.GetMaxPoolSize(),
          pgSqlConnectionStringBuilder.GetConnectionTimeout(),
          pgSqlConnectionStringBuilder.GetConnectionLifetime(),
          pgSqlConnectionStringBuilder.ValidateConnection, true);
      }

      // When Pooling is off, no pooling settings are produced for this connection string.
      return null;
    }

    public override DbProviderFactory ProviderFactory
    {
      get { return PgSqlProviderFactory.Instance; }
    }

    protected override StreamSchemaLoader CreateHandle(ProviderConnectionBase connection)
    {
      return new PgSqlProviderManifest(connection.ServerVersion, connection.GetEncoding());
    }

    protected override ProviderConnectionBase CreateConnection(ConnectionOptionsBase connectionStringBuilder, object potentialConnectionOwner, DbConnectionBase wrapperConnection)
    {
      // The as cast yields null instead of throwing when the wrapper is not a PgSqlConnection.
      return new ConnectionContext((PostgreSqlConnectionOptions) connectionStringBuilder, wrapperConnection as PgSqlConnection);
    }

    internal override Devart.Common.DbMonitor Monitor
    {
      get { return PgSqlMonitor.GetInstance(); }
    }

    protected internal override bool ValidateConnection(ProviderConnectionBase item)
    {
      // Items are assumed to be the ConnectionContext objects produced by CreateConnection.
      return ((ConnectionContext) item).CheckConnection();
    }

    public static PgSqlProviderServices Instance = new PgSqlProviderServices();
  }
}
