/*
 * Keeps the provider's list of pool groups and opens, hands out and clears the physical
 * connections that DbConnectionBase objects use. GetPool finds or creates a PoolGroup keyed by the
 * PoolingSettings that GetPoolKey derives from parsed options. AcquireConnection then takes a
 * connection from that pool or, when there is no pool, opens a fresh one through
 * OpenNewConnection, and prepares it for use. Subclasses supply option parsing, key derivation and
 * the creation of the actual connection. The pools list is read or changed only under a lock on
 * itself, and pool clearing runs on a copied snapshot outside that lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Text;
using System.Threading;

using Devart.Common;
using Devart.DbForge.Data;

namespace CryptoTransforms
{
  internal abstract class ConnectionProvider
  {
    /// <summary>
    /// One PoolGroup per distinct pool key; every access locks this list itself.
    /// </summary>
    private readonly ArrayList pools;

    protected abstract ProviderConnectionBase CreateConnection(ConnectionOptionsBase connectionOptions, object state, DbConnectionBase owner);

    protected abstract ConnectionOptionsBase ParseConnectionOptions(string connectionString, ConnectionOptionsBase baseOptions);

    protected abstract PoolingSettings GetPoolKey(ConnectionOptionsBase connectionOptions);

    public abstract DbProviderFactory ProviderFactory { get; }

    internal abstract DbMonitor Monitor { get; }

    protected ConnectionProvider()
    {
      pools = new ArrayList();
      // Emits an open and close trace pair naming the provider as soon as the list exists.
      DbMonitorHelper.DbMsgTrace(this.Monitor, MonitorTracePoint.NetworkConnectionOpen, this);
      DbMonitorHelper.DbMsgTrace(this.Monitor, MonitorTracePoint.NetworkConnectionClose, this);
      // Subscribing to app domain events can be refused under partial trust. The provider still
      // works then, but pools are purged only through ClearPools, PurgePools or Dispose.
      try
      {
        SetupDomainShutdownHook();
      }
      catch (SecurityException) { }
    }

    private void SetupDomainShutdownHook()
    {
      AppDomain.CurrentDomain.DomainUnload += 
        new EventHandler(ShutdownPoolsPrivate);

      AppDomain.CurrentDomain.ProcessExit += 
        new EventHandler(ShutdownPoolsPrivate);
    }
    
    /// <summary>
    /// Runs on domain unload or process exit and clears every pool, including connections still in
    /// use.
    /// </summary>
    private void ShutdownPoolsPrivate(object sender, System.EventArgs e)
    {
      PurgePools(true);
    }

    public void ClearPools()
    {
      PurgePools(false);
    }

    /// <summary>
    /// clearInUse is passed to each PoolGroup.Clear. ClearPools passes false, while shutdown and
    /// Dispose pass true.
    /// </summary>
    public void PurgePools(bool clearInUse)
    {
      PoolGroup[] snapshottedPools;
      // Copying under the lock lets each Clear run without holding it, so other threads can keep
      // looking up or adding pools meanwhile.
      lock (this.pools)
      {
        snapshottedPools = new PoolGroup[this.pools.Count];
        this.pools.CopyTo(snapshottedPools, 0);
      }
      foreach (PoolGroup pool in snapshottedPools)
        pool.Clear(clearInUse);
    }

    /// <summary>
    /// Clears only the pool the given connection belongs to. A connection opened without pooling
    /// has no pool, and then nothing happens.
    /// </summary>
    public void ClearConnectionPool(DbConnectionBase connection)
    {
      Utils.CheckArgumentNull(connection, "connection");
      ConnectionPool pool = connection.ConnectionPool;
      if (pool != null)
        pool.Clear();
    }

    public void ClearPoolByConnectionString(string connectionString)
    {
      Utils.CheckArgumentNull(connectionString, "connectionString");
      // Looks the pool up without creating one, so an unknown connection string clears nothing
      // instead of adding a pool.
      ConnectionPool pool = GetConnectionPool(connectionString);
      if (pool != null)
        pool.Clear();
    }

    protected virtual void Dispose(bool disposing)
    {
      PurgePools(true);
    }

    protected virtual StreamSchemaLoader CreateHandle(ProviderConnectionBase item)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Opens a physical connection that belongs to no pool and binds it straight to owner. Null
    /// options throw before any trace is written. With Pooling set, the shared context is activated
    /// and HardConnects and NonPooledConnections are counted, even though this connection is not
    /// pooled. A failure is traced and rethrown, so the closing trace follows only success.
    /// </summary>
    internal ProviderConnectionBase OpenNewConnection(DbConnectionBase owner, ConnectionOptionsBase connectionOptions)
    {
      if (connectionOptions == null)
        throw new InvalidOperationException(ErrorMessages.GetString("ConnectionStringNotInitialized"));
      if (connectionOptions.Pooling && !this.PoolContext.IsActive())
        this.PoolContext.Activate();

      object owner1 = (object) owner;
      string connectionString = connectionOptions.ToString(true);
      ProviderConnectionBase connection = (ProviderConnectionBase) null;
      DbMonitorHelper.DbMsgTrace(this.Monitor, MonitorTracePoint.NetworkConnectionOpen, owner1, connectionString, false);
      try
      {
        connection = this.CreateConnection(connectionOptions, (object) null, owner);
        if (connection != null)
        {
          if (connectionOptions.Pooling)
          {
            this.PoolContext.HardConnects.Increment();
            this.PoolContext.NonPooledConnections.Increment();
          }
          // BindToOwner clears the pool and sets the pool count to -1. That is the value
          // AssignPooledOwner and EndExecute expect for a connection without a pool.
          lock (connection)
          {
            connection.BindToOwner(owner, this.PoolContext);
            connection.ownerConnection = owner1;
          }
        }
      }
      catch (Exception ex)
      {
        DbMonitorHelper.DbMsgTrace(this.Monitor, ex, owner1);
        throw;
      }
      DbMonitorHelper.DbMsgTrace(this.Monitor, MonitorTracePoint.NetworkConnectionClose, owner1, connectionString, false);
      return connection;
    }

    /// <summary>
    /// Creates a connection meant for pool and leaves it idle and unowned. ResetIdleUnpooled
    /// attaches the pool and context, and ReleaseUnpooledOwner(null) moves the pool count from 0 to
    /// 1, marking it as sitting in the pool. ownerConnection still records the requesting owner.
    /// </summary>
    internal ProviderConnectionBase OpenConnectionInPool(ConnectionPool pool, ConnectionOptionsBase connectionOptions, DbConnectionBase owner)
    {
      object owner1 = (object) owner;
      string connectionString = connectionOptions.ToString(true);
      DbMonitorHelper.DbMsgTrace(this.Monitor, MonitorTracePoint.NetworkConnectionOpen, owner1, connectionString, true);
      ProviderConnectionBase newItem = (ProviderConnectionBase) null;
      try
      {
        newItem = this.CreateConnection(connectionOptions, (object) null, owner);
        if (newItem != null)
        {
          if (connectionOptions.Pooling)
          {
            this.PoolContext.HardConnects.Increment();
            this.PoolContext.PooledConnections.Increment();
          }
          lock (newItem)
          {
            newItem.ResetIdleUnpooled(pool, this.PoolContext);
            newItem.ReleaseUnpooledOwner((object) null);
          }
          newItem.ownerConnection = owner1;
        }
      }
      catch (Exception ex)
      {
        DbMonitorHelper.DbMsgTrace(this.Monitor, ex, owner1);
        throw;
      }
      DbMonitorHelper.DbMsgTrace(this.Monitor, MonitorTracePoint.NetworkConnectionClose, owner1, connectionString, true);
      return newItem;
    }

    /// <summary>
    /// Picks the source of a physical connection: a ready unlocked one, else a fresh one when
    /// connection has no pool, else one from the pool. A null from the pool is reported as an open
    /// timeout.
    /// </summary>
    internal ProviderConnectionBase AcquireConnection(DbConnectionBase connection)
    {
      ProviderConnectionBase connection1 = GetUnlockedConnection(connection);
      if (connection1 != null)
      {
        lock (connection1)
          connection1.Owner = (object) connection;
        return connection1;
      }
      ConnectionPool connectionPool = connection.ConnectionPool;
      if (connectionPool == null)
      {
        connection1 = OpenNewConnection(connection, connection.ConnectionOptions);
      }
      else
      {
        connection1 = (ProviderConnectionBase) connectionPool.GetConnection(connection);
        if (connection1 == null)
          throw new InvalidOperationException(ErrorMessages.GetString("PooledOpenTimeout"));
        // AssignPooledOwner takes the pool count from 1 to 0. It throws if the item already has a
        // live owner.
        lock (connection1)
          connection1.AssignPooledOwner(connection);
      }
      // PrepareForUse counts the connection as active. If it throws, the item is released back to
      // its pool and destroyed so it is not handed out again, and the original exception
      // propagates.
      try
      {
        connection1.PrepareForUse();
      }
      catch
      {
        if (connectionPool != null)
        {
          lock (connection1)
            connectionPool.Release(connection1);
        }
        connection1.Destroy();
        throw;
      }
      return connection1;
    }

    private ProviderConnectionBase GetUnlockedConnection(DbConnectionBase connection)
    {
      return null;
    }

    /// <summary>
    /// Parses the string without base options and searches a snapshot of the groups by key. Unlike
    /// GetPool it never adds a group, and it returns the group's parent pool rather than a cluster
    /// pool.
    /// </summary>
    private ConnectionPool GetConnectionPool(string connectionString)
    {
      ConnectionOptionsBase connectionOptions = this.ParseConnectionOptions(connectionString, (ConnectionOptionsBase) null);
      if (connectionOptions == null)
        throw new InvalidOperationException(ErrorMessages.GetString("ConnectionOptionsMissing"));
      PoolGroup[] array;
      lock (this.pools)
      {
        array = new PoolGroup[this.pools.Count];
        this.pools.CopyTo((Array) array, 0);
      }
      PoolingSettings key = this.GetPoolKey(connectionOptions);
      if (key != null)
        key.VerifyPooling(connectionOptions.Pooling);
      foreach (PoolGroup poolParent in array)
      {
        if (poolParent.Key.Equals((object) key))
          return poolParent.GetParentPool(connectionOptions);
      }
      return (ConnectionPool) null;
    }

    /// <summary>
    /// Resolves options and returns the pool they map to, or null when pooling does not apply. An
    /// empty string with null options yields null, and an empty string otherwise reuses the given
    /// options unchanged. A non-empty string is parsed on top of them, passed to OnOptionsResolving
    /// and written back through the ref so the caller keeps the parsed result.
    /// </summary>
    internal ConnectionPool GetPool(string connectionString, ref ConnectionOptionsBase connectionOptions, DbConnectionBase owner)
    {
      ConnectionOptionsBase connectionOptions1;
      if (connectionString == null || connectionString == "")
      {
        if (connectionOptions == null)
          return (ConnectionPool) null;
        connectionOptions1 = connectionOptions;
      }
      else
      {
        connectionOptions1 = this.ParseConnectionOptions(connectionString, connectionOptions);
        if (connectionOptions1 == null)
          throw new InvalidOperationException(ErrorMessages.GetString("ConnectionOptionsMissing"));
        this.OnOptionsResolving(connectionOptions1, owner);
        connectionOptions = connectionOptions1;
      }
      PoolingSettings key = this.GetPoolKey(connectionOptions1);
      // A null key means these options are not pooled, so the caller gets no pool.
      if (key == null)
        return (ConnectionPool) null;
      key.VerifyPooling(connectionOptions1.Pooling);
      PoolGroup poolGroup = (PoolGroup) null;
      // Search and insert happen under one lock, so two threads with equal keys end up sharing a
      // single PoolGroup.
      lock (this.pools)
      {
        foreach (PoolGroup pool in this.pools)
        {
          if (pool.Key.Equals((object) key))
          {
            poolGroup = pool;
            break;
          }
        }
        if (poolGroup == null)
        {
          // A key using integrated security activates the shared context when its group is first
          // created.
          if (key.UsingIntegratedSecurity && !this.PoolContext.IsActive())
            this.PoolContext.Activate();
          poolGroup = new PoolGroup(this, key);
          this.pools.Add((object) poolGroup);
        }
      }
      return poolGroup.GetClusterPool(connectionOptions1);
    }

    protected virtual void OnOptionsResolving(ConnectionOptionsBase newConnOptions, DbConnectionBase owner)
    {
    }

    /// <summary>
    /// Prefers the handle cached on pool. Otherwise it creates one and caches it on pool for later
    /// callers, though the base CreateHandle is not supported. With no pool, a new handle is
    /// created on each call.
    /// </summary>
    internal StreamSchemaLoader ResolveHandle(ConnectionPool pool, ProviderConnectionBase item)
    {
      StreamSchemaLoader handle = (StreamSchemaLoader) null;
      if (pool != null)
        handle = pool.GetHandle();
      if (handle == null)
      {
        handle = this.CreateHandle(item);
        if (pool != null)
          pool.SetHandle(handle);
      }
      return handle;
    }

    /// <summary>
    /// By default a connection counts as valid only while its State is Open.
    /// </summary>
    protected internal virtual bool ValidateConnection(ProviderConnectionBase item)
    {
      return item.State == ConnectionState.Open;
    }

    /// <summary>
    /// Unless overridden, counters and activation state come from ContextRegistry.Instance.
    /// </summary>
    internal virtual ProviderContext PoolContext
    {
      get
      {
        return ContextRegistry.Instance;
      }
    }
  }
}
