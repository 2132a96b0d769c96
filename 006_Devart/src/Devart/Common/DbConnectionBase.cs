using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using CryptoTransforms;
using Devart.DbForge.Data;

namespace Devart.Common
{
  /// <summary>
  /// Base of the provider's connection. Open takes a session from the provider (pooled or new),
  /// runs the initialization command and raises StateChange; Close gives the session back. The
  /// inner session is the live one or the closed placeholder.
  /// </summary>
  public abstract class DbConnectionBase : DbConnection, IDbConnectionExtension
  {
    private readonly ConnectionProvider provider;
    private string connectionString = string.Empty;
    private ConnectionOptionsBase connectionOptions;
    private ConnectionPool connectionPool;
    private ProviderConnectionBase innerConnection = LegacyVersionProvider.Closed;
    private ConnectionState state = ConnectionState.Closed;
    private LocalFailoverManager localFailoverManager;
    private bool localFailover;
    private bool isNHibernate;
    private string name;
    private object owner;
    private ConnectionLostEventHandler connectionLost;

    internal DbConnectionBase(ConnectionProvider provider)
    {
      this.provider = provider;
    }

    internal DbConnectionBase(DbConnectionBase connection)
      : this(connection.provider)
    {
      ConnectionString = connection.ConnectionString;
      localFailover = connection.localFailover;
    }

    internal ConnectionProvider GetProvider()
    {
      return provider;
    }

    internal ConnectionOptionsBase ConnectionOptions
    {
      get { return connectionOptions; }
    }

    internal ConnectionPool ConnectionPool
    {
      get { return connectionPool; }
    }

    internal ConnectionOptionsBase GetConnectionOptions()
    {
      return connectionOptions;
    }

    internal ProviderConnectionBase InnerConnection
    {
      get { return innerConnection; }
    }

    internal ProviderConnectionBase GetInternalConnection()
    {
      return innerConnection;
    }

    internal ProviderConnectionBase GetServerInfo()
    {
      return innerConnection;
    }

    internal ProviderConnectionBase GetExtendedProperties()
    {
      return innerConnection;
    }

    internal ILocalFailoverManager GetLocalFailoverManager()
    {
      if (localFailoverManager == null)
        localFailoverManager = new LocalFailoverManager(this);
      return localFailoverManager;
    }

    internal StreamSchemaLoader GetSchemaProvider(ProviderConnectionBase item)
    {
      return provider.ResolveHandle(connectionPool, item);
    }

    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    public override string ConnectionString
    {
      get { return connectionString; }
      set
      {
        string text = value ?? string.Empty;
        ConnectionOptionsBase options = null;
        ConnectionPool pool = provider.GetPool(text, ref options, this);
        connectionString = text;
        connectionOptions = options;
        connectionPool = pool;
      }
    }

    public override ConnectionState State
    {
      get { return state; }
    }

    internal ConnectionState ConnectionStateInternal
    {
      get { return state; }
      set { state = value; }
    }

    public override string ServerVersion
    {
      get
      {
        if (innerConnection is LegacyVersionProvider)
          throw new InvalidOperationException(ErrorMessages.GetString("ConnMustOpen"));
        return innerConnection.ServerVersion;
      }
    }

    public override string Database
    {
      get { return DatabaseInternal; }
    }

    protected virtual string DatabaseInternal
    {
      get { return string.Empty; }
      set { }
    }

    public override int ConnectionTimeout
    {
      get { return ConnectionTimeoutInternal; }
    }

    protected virtual int ConnectionTimeoutInternal
    {
      get { return 15; }
    }

    public override string DataSource
    {
      get { return string.Empty; }
    }

    public override void ChangeDatabase(string databaseName)
    {
      throw new NotSupportedException();
    }

    public override void Open()
    {
      if (state == ConnectionState.Open)
        throw new InvalidOperationException(ErrorMessages.GetString("ConnectionAlreadyOpen"));
      if (connectionOptions == null)
        throw new InvalidOperationException(ErrorMessages.GetString("ConnectionStringNotInitialized"));
      ProviderConnectionBase connection = provider.AcquireConnection(this);
      lock (this)
        innerConnection = connection;
      ConnectionState old = state;
      state = ConnectionState.Open;
      try
      {
        if (!Utils.IsEmpty(connectionOptions.InitializationCommand))
        {
          using (DbCommand command = CreateInitializationCommand())
            command.ExecuteNonQuery();
        }
      }
      catch
      {
        Close();
        throw;
      }
      OnStateChange(new StateChangeEventArgs(old, ConnectionState.Open));
    }

    /// <summary>The command that runs the Initialization Command option after each open.</summary>
    protected virtual DbCommand CreateInitializationCommand()
    {
      DbCommand command = CreateDbCommand();
      command.CommandText = connectionOptions.InitializationCommand;
      return command;
    }

    public override void Close()
    {
      ProviderConnectionBase connection;
      lock (this)
        connection = innerConnection;
      if (connection is LegacyVersionProvider)
      {
        state = ConnectionState.Closed;
        return;
      }
      connection.Close();
      // A session that no longer knows its owner (collected reference) is dropped here.
      lock (this)
      {
        if (innerConnection == connection)
        {
          innerConnection = LegacyVersionProvider.Closed;
          ConnectionState old = state;
          state = ConnectionState.Closed;
          if (old != ConnectionState.Closed)
            OnStateChange(new StateChangeEventArgs(old, ConnectionState.Closed));
        }
      }
    }

    /// <summary>The session asks to move the connection to the given placeholder; false when it is not the current one.</summary>
    internal bool BeginStateChange(ProviderConnectionBase to, object from, bool allowReentry)
    {
      lock (this)
      {
        if (innerConnection != from)
          return false;
        innerConnection = to;
        return true;
      }
    }

    internal void EndStateChange(ProviderConnectionBase to, bool fireEvent)
    {
      ConnectionState old;
      lock (this)
      {
        innerConnection = to;
        old = state;
        state = to.State;
      }
      if (fireEvent && old != state)
        OnStateChange(new StateChangeEventArgs(old, state));
    }

    protected override DbCommand CreateDbCommand()
    {
      DbCommand command = DbProviderFactory.CreateCommand();
      command.Connection = this;
      return command;
    }

    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
    {
      Utils.CheckConnectionOpen(this);
      return innerConnection.BeginTransaction(isolationLevel);
    }

    public override DataTable GetSchema()
    {
      return GetSchema(null, null);
    }

    public override DataTable GetSchema(string collectionName)
    {
      return GetSchema(collectionName, null);
    }

    public override DataTable GetSchema(string collectionName, string[] restrictionValues)
    {
      Utils.CheckConnectionOpen(this);
      return innerConnection.GetSchema(this, collectionName, restrictionValues);
    }

    internal void RegisterCommand(DbCommand command)
    {
      ProviderConnectionBase connection = innerConnection;
      if (!(connection is LegacyVersionProvider))
        connection.TrackObject(command, command.GetHashCode());
    }

    internal void UnregisterCommand(DbCommand command)
    {
      ProviderConnectionBase connection = innerConnection;
      if (!(connection is LegacyVersionProvider))
        connection.UntrackObject(command.GetHashCode());
    }

    internal void RegisterDataReader(DbDataReader reader)
    {
      ProviderConnectionBase connection = innerConnection;
      if (!(connection is LegacyVersionProvider))
        connection.TrackObject(reader, reader.GetHashCode());
    }

    /// <summary>Closes the session and opens a new one with the same settings.</summary>
    protected virtual void Reconnect()
    {
      Close();
      Open();
    }

    /// <summary>Raises the provider's Error event for an exception.</summary>
    protected virtual void DoErrorEvent(Exception ex)
    {
    }

    protected internal virtual bool InTransaction()
    {
      return false;
    }

    /// <summary>Whether the exception means the session was lost.</summary>
    protected virtual bool IsConnectionLostError(Exception e)
    {
      return false;
    }

    public bool LocalFailover
    {
      get { return localFailover; }
      set { localFailover = value; }
    }

    public event ConnectionLostEventHandler ConnectionLost
    {
      add { connectionLost += value; }
      remove { connectionLost -= value; }
    }

    /// <summary>
    /// After an error: for a lost session with LocalFailover on, asks the ConnectionLost handlers
    /// (the default is the mode the caller proposes), reconnects for Retry and RetryAndRestore,
    /// and returns the decision; otherwise Fail.
    /// </summary>
    internal RetryMode DoLocalFailoverEvent(object sender, ConnectionLostCause cause, RetryMode retryMode, Exception e, ref int reconnectAttempts, bool fireConnErrorEvent)
    {
      if (!IsConnectionLostError(e))
        return RetryMode.Fail;
      if (fireConnErrorEvent)
        DoErrorEvent(e);
      if (!localFailover)
        return RetryMode.Fail;
      ConnectionLostEventArgs args = new ConnectionLostEventArgs(cause, retryMode, reconnectAttempts + 1, e);
      ConnectionLostEventHandler handler = connectionLost;
      if (handler != null)
        handler(sender, args);
      if (args.RetryMode == RetryMode.Fail || args.RetryMode == RetryMode.NoRetry)
        return RetryMode.Fail;
      reconnectAttempts++;
      ProviderConnectionBase lost = innerConnection;
      if (!(lost is LegacyVersionProvider))
        lost.DiscardFromPool();
      Reconnect();
      return args.RetryMode;
    }

    internal bool IsNHibernate
    {
      get { return isNHibernate; }
      set { isNHibernate = value; }
    }

    [Browsable(false)]
    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    [Browsable(false)]
    public object Owner
    {
      get { return owner; }
      set { owner = value; }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        Close();
      base.Dispose(disposing);
    }
  }
}
