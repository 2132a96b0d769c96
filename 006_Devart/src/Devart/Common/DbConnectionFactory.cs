/*
 * Abstract base for a provider's connection factory. Derived classes parse connection strings,
 * build pool options and create physical connections, while this class groups the pools, hands out
 * connections and clears the pools. A connection is opened in two steps. First, GetConnectionPool
 * finds or adds a DbConnectionPoolGroup with equal pool options. Then GetConnection either pops a
 * connection from that pool or calls CreateNonPooledConnection, and activates the result. The list
 * of groups is shared by all callers and is read or changed only under its own lock. On process
 * exit or domain unload, every known group is cleared with forced set.
 */
using Devart.DbForge.Data;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing.Design;
using System.Text;

namespace Devart.Common
{
	/// <summary>
	/// Creates and removes DbConnection instances and implements connection pool functionality.
	/// </summary>
	internal abstract class DbConnectionFactory
	{
		/// <summary>
		/// Holds one DbConnectionPoolGroup per distinct set of pool options and also serves as its
		/// own lock object. Within this class, items are only ever added to it.
		/// </summary>
		private readonly ArrayList connectionPoolGroups;

		protected DbConnectionFactory()
		{
			this.connectionPoolGroups = new ArrayList();

			DbMonitorHelper.OnPoolManagerCreate(MonitorInstance, MonitorTracePoint.Pool_PoolManagerCreate_Enter, this);
			DbMonitorHelper.OnPoolManagerCreate(MonitorInstance, MonitorTracePoint.Pool_PoolManagerCreate_Leave, this);

			try
			{
				SubscribeDomainEvents();
			}
			catch (System.Security.SecurityException)
			{
				// if we don't have permissions, the next time the provider goes away it may be an unclean shutdown.
				// This occurs in medium trust web scenarios
			}
		}

		private void SubscribeDomainEvents()
		{
			// Both events go to OnExit, so each one that fires triggers a forced ClearAllPools.
			AppDomain.CurrentDomain.DomainUnload += this.OnExit;
			AppDomain.CurrentDomain.ProcessExit += this.OnExit;
		}

		private void OnExit(object sender, EventArgs args)
		{
			ClearAllPools(/*processExiting*/ true);
		}

		abstract protected DbConnectionInternal CreateConnection(DbConnectionOptions options, object providerInfo, DbConnectionBase owningConnection);

		abstract protected DbConnectionOptions CreateConnectionOptions(string connectionString, DbConnectionOptions previous);

		abstract protected DbConnectionPoolOptions CreateConnectionPoolOptions(DbConnectionOptions options);

		abstract public DbProviderFactory ProviderFactory { get; }

		abstract internal DbMonitor MonitorInstance { get; }

		/// <summary>
		/// Clears every group without forcing; only OnExit uses the forced variant.
		/// </summary>
		public void ClearAllPools()
		{
			ClearAllPools(false);
		}

		/// <summary>
		/// Copies the list under the lock and calls Clear outside it, so no group's Clear runs
		/// while the list lock is held and it cannot block GetConnectionPool. A group added after
		/// the copy is not cleared by this call.
		/// </summary>
		public void ClearAllPools(bool forced)
		{
			DbConnectionPoolGroup[] poolGroupsToClear;
			lock (connectionPoolGroups)
			{
				poolGroupsToClear = new DbConnectionPoolGroup[connectionPoolGroups.Count];
				connectionPoolGroups.CopyTo(poolGroupsToClear, 0);
			}
			for (int i = 0; i < poolGroupsToClear.Length; ++i)
			{
				poolGroupsToClear[i].Clear(forced);
			}
		}

		/// <summary>
		/// Clears only the pool this connection belongs to. For a non-pooled connection, whose Pool
		/// is null, this does nothing.
		/// </summary>
		public void ClearPool(DbConnectionBase connection)
		{
			Utils.CheckArgumentNull(connection, "connection");
			DbConnectionPool connectionPool = connection.Pool;
			if (null != connectionPool)
			{
				connectionPool.Clear();
			}
		}

		/// <summary>
		/// Parses the string into options, then clears the active pool of the group whose pool
		/// options are equal. If no group matches, nothing happens and no group is created.
		/// </summary>
		public void ClearPool(string connectionString)
		{
			Utils.CheckArgumentNull(connectionString, "connectionString");

			DbConnectionPool connectionPool = GetConnectionPool(connectionString);
			if (null != connectionPool)
			{
				connectionPool.Clear();
			}
		}

		/// <summary>
		/// The base version throws NotSupportedException, so GetMetaDataFactory fails unless a
		/// derived factory overrides this method.
		/// </summary>
		virtual protected DbMetaDataFactory CreateMetaDataFactory(DbConnectionInternal internalConnection)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Builds a connection that bypasses pooling. MakeNonPooledObject leaves it with no pool, a
		/// pooledCount of -1 and owningConnection as its owner.
		/// </summary>
		internal DbConnectionInternal CreateNonPooledConnection(DbConnectionBase owningConnection, DbConnectionOptions options)
		{
			if (options == null)
				throw new InvalidOperationException(Res.GetString("ConnectionStringNotInitialized"));

			// The performance monitor is switched on by the first connection whose options ask for
			// it.
			if (options.UsePerformanceMonitor)
			{
				if (!PerformanceMonitor.Active)
				{
					PerformanceMonitor.Enable();
				}
			}

			object tagObject = owningConnection;
			string connectionString = options.UsersConnectionString(true);

			DbConnectionInternal newConnection = null;

			// The Enter trace comes before CreateConnection. On failure the catch block traces the
			// error and rethrows, so a failed open never gets a Leave trace.
			DbMonitorHelper.OnConnect(MonitorInstance, MonitorTracePoint.Connection_OpenInternal_Enter, tagObject, connectionString, false);

			try
			{
				newConnection = CreateConnection(options, null, owningConnection);
				// A null result from CreateConnection is returned as it is, still followed by the
				// Leave trace.
				if (newConnection != null)
				{
					if (options.UsePerformanceMonitor)
					{
						PerformanceMonitor.HardConnectsPerSecond.Increment();
						PerformanceMonitor.NumberOfNonPooledConnections.Increment();
					}
					// Ownership is set under the connection's own lock, the same lock that callers
					// of PrePush and PostPop take.
					lock (newConnection)
					{
						newConnection.MakeNonPooledObject(owningConnection, this.PerformanceMonitor);
						newConnection.MonitorTagObject = tagObject;
					}
				}
			}
			catch (Exception e)
			{
				DbMonitorHelper.OnError(MonitorInstance, e, tagObject);
				throw;
			}

			DbMonitorHelper.OnConnect(MonitorInstance, MonitorTracePoint.Connection_OpenInternal_Leave, tagObject, connectionString, false);

			return newConnection;
		}

		/// <summary>
		/// Creates a physical connection for a pool, and it leaves here already pushed. After
		/// MakePooledConnection, PrePush(null) needs Owner to be null, raises pooledCount from 0 to
		/// 1 and clears Owner. That is the state in which a later PostPop in GetConnection can
		/// bring the count back to 0.
		/// </summary>
		internal DbConnectionInternal CreatePooledConnection(DbConnectionPool pool, DbConnectionOptions options, DbConnectionBase owningConnection)
		{
			object tagObject = owningConnection;
			string connectionString = options.UsersConnectionString(true);

			DbMonitorHelper.OnConnect(MonitorInstance, MonitorTracePoint.Connection_OpenInternal_Enter, tagObject, connectionString, true);

			DbConnectionInternal newConnection = null;

			try
			{
				newConnection = CreateConnection(options, null, owningConnection);
				if (newConnection != null)
				{
					if (options.UsePerformanceMonitor)
					{
						PerformanceMonitor.HardConnectsPerSecond.Increment();
						PerformanceMonitor.NumberOfPooledConnections.Increment();
					}
					lock (newConnection)
					{
						newConnection.MakePooledConnection(pool, this.PerformanceMonitor);
						// The following prevent the pool from reclaiming a connection that was created previously, but
						// is now need for an open connection
						newConnection.PrePush(null);
					}
					newConnection.MonitorTagObject = tagObject;
				}
			}
			catch (Exception e)
			{
				DbMonitorHelper.OnError(MonitorInstance, e, tagObject);
				throw;
			}

			DbMonitorHelper.OnConnect(MonitorInstance, MonitorTracePoint.Connection_OpenInternal_Leave, tagObject, connectionString, true);

			return newConnection;
		}

		/// <summary>
		/// Returns an activated internal connection for owningConnection. It tries, in order, a
		/// transaction-bound connection, then one from owningConnection.Pool, then a new non-pooled
		/// one, and activates the result outside any lock.
		/// </summary>
		internal DbConnectionInternal GetConnection(DbConnectionBase owningConnection)
		{
			DbConnectionInternal connection = TryGetConnectionInTransaction(owningConnection);
			DbConnectionPool pool;

			// A reused connection only has its owner switched; it is returned without
			// ActivateConnection.
			if (connection != null)
			{
				lock (connection)
				{
					connection.Owner = owningConnection;
				}
				return connection;
			}
			pool = owningConnection.Pool;

			if (pool == null)
			{
				// This path does not call PostPop, because a non-pooled connection keeps a
				// pooledCount of -1 and already has its owner set.
				connection = CreateNonPooledConnection(owningConnection, owningConnection.UserConnectionOptions);
			}
			else
			{
				connection = (DbConnectionInternal)pool.GetObject(owningConnection);

				if (connection == null)
				{
					// connection creation failed, so we didn't get actual connection.
					// the pool timeout occured, throw and exception
					throw new InvalidOperationException(Res.GetString("PooledOpenTimeout"));
				}
				// PostPop checks that the item has no owner and was pushed exactly once, moving
				// pooledCount from 1 to 0, and then binds it to owningConnection.
				lock (connection)
				{
					connection.PostPop(owningConnection);
				}
			}

			// Activate\Deactivate are called outside of the ConnectionPool lock to prevent deadlock issues 
			// because the user's derived class code is called during these methods.
			try
			{
				connection.ActivateConnection();
			}
			catch
			{
				// if we fail to activate the new connection we should not claim it
				if (null != pool)
				{
					// The item is removed under its own lock so the pool cannot hand it out again,
					// then disposed, and the original exception is rethrown.
					lock (connection)
					{
						pool.RemoveObject(connection);
					}
				}
				connection.Dispose();
				throw;
			}

			return connection;
		}
		
		private DbConnectionInternal TryGetConnectionInTransaction(DbConnectionBase owningConnection)
		{
			return null;
		}

		/// <summary>
		/// Lookup-only counterpart used by ClearPool. It never adds a group, and it returns null
		/// when no group's PoolOptions equal the options built here.
		/// </summary>
		private DbConnectionPool GetConnectionPool(string connectionString)
		{
			DbConnectionOptions connectionOptions = CreateConnectionOptions(connectionString, null);
			if (connectionOptions == null)
				throw new InvalidOperationException(Res.GetString("ConnectionOptionsMissing"));

			DbConnectionPoolGroup[] poolGroupsToClear;
			lock (connectionPoolGroups)
			{
				poolGroupsToClear = new DbConnectionPoolGroup[connectionPoolGroups.Count];
				connectionPoolGroups.CopyTo(poolGroupsToClear, 0);
			}

			DbConnectionPoolOptions connectionPoolOptions = CreateConnectionPoolOptions(connectionOptions);
			// UsePerformanceMonitor is copied before the comparison, just as the other overload
			// does before it stores pool options in a group.
			if (null != connectionPoolOptions)
				connectionPoolOptions.UsePerformanceMonitor = connectionOptions.UsePerformanceMonitor;

			foreach (DbConnectionPoolGroup connectionPoolGroup in poolGroupsToClear)
			{
				if (connectionPoolGroup.PoolOptions.Equals(connectionPoolOptions))
				{
					return connectionPoolGroup.GetActiveConnectionPool(connectionOptions);
				}
			}
			return null;
		}

		/// <summary>
		/// Resolves the pool for a connection. A null or empty string reuses userConnectionOptions,
		/// and with no options at all there is no pool. Otherwise the string is parsed with the
		/// previous options, SetAdditionalOptions may adjust the result, and it is written back
		/// through the ref parameter.
		/// </summary>
		internal DbConnectionPool GetConnectionPool(string connectionString, ref DbConnectionOptions userConnectionOptions,
				DbConnectionBase owningConnection)
		{
			DbConnectionOptions connectionOptions;
			if (connectionString == null || connectionString == String.Empty)
			{
				if (userConnectionOptions == null)
					return null;

				connectionOptions = userConnectionOptions;
			}
			else
			{
				connectionOptions = this.CreateConnectionOptions(connectionString, userConnectionOptions);
				if (connectionOptions == null)
					throw new InvalidOperationException(Res.GetString("ConnectionOptionsMissing"));
					
				SetAdditionalOptions(connectionOptions, owningConnection);
				userConnectionOptions = connectionOptions;
			}

			DbConnectionPoolOptions poolOptions = CreateConnectionPoolOptions(connectionOptions);
			// Null pool options from the derived factory mean pooling is off, so the connection
			// will be opened non-pooled.
			if (null == poolOptions)
				return null;

			poolOptions.UsePerformanceMonitor = connectionOptions.UsePerformanceMonitor;

			// get the matching connectionpoolgroup, or create a new one to match the
			// connection options, then finally get the connection pool.
			DbConnectionPoolGroup poolGroup = null;

			// Search and add happen under one lock, so two threads with equal pool options end up
			// in the same group rather than adding two. For example, two connection strings that
			// give equal PoolOptions share one group.
			lock (connectionPoolGroups)
			{
				foreach (DbConnectionPoolGroup groupPoolGroup in connectionPoolGroups)
				{
					if (groupPoolGroup.PoolOptions.Equals(poolOptions))
					{
						poolGroup = groupPoolGroup;
						break;
					}
				}

				if (null == poolGroup)
				{
					if (poolOptions.UsePerformanceMonitor)
					{
						if (!this.PerformanceMonitor.Active)
						{
							PerformanceMonitor.Enable();
						}
					}

					poolGroup = new DbConnectionPoolGroup(this, poolOptions);
					connectionPoolGroups.Add(poolGroup);
				}
			}

			// The group picks the actual pool from the full connection options, outside the list
			// lock.
			return poolGroup.GetConnectionPool(connectionOptions);
		}

		/// <summary>
		/// Hook called only on the parsing path of GetConnectionPool, after the options are created
		/// and before the pool options are built from them. The base version does nothing.
		/// </summary>
		virtual protected void SetAdditionalOptions(DbConnectionOptions options, DbConnectionBase connection)
		{
		}

		/// <summary>
		/// Prefers the factory cached on the pool; otherwise it builds a new one and stores it on
		/// the pool. Without a pool, a new factory is built on every call.
		/// </summary>
		internal DbMetaDataFactory GetMetaDataFactory(DbConnectionPool connectionPool, DbConnectionInternal internalConnection)
		{
			// Get the matadatafactory without holding locks
			DbMetaDataFactory metaDataFactory = null;

			if (connectionPool != null)
			{
				metaDataFactory = connectionPool.MetaDataFactory;
			}
			if (metaDataFactory == null)
			{
				metaDataFactory = CreateMetaDataFactory(internalConnection);
				if (connectionPool != null)
				{
					// Set the metadatafactory on the pool.
					// It is possible that we have a race condition here,
					// 2 threads are both creating the data and try to set the metadatafactory
					// If this is the case we only keep the metadata on the first one,
					// the other one is thrown away
					connectionPool.MetaDataFactory = metaDataFactory;
				}
			}			
			return metaDataFactory;
		}

		/// <summary>
		/// Only a connection whose State is Open counts as valid.
		/// </summary>
		protected internal virtual bool ValidateConnection(DbConnectionInternal item)
		{
			return item.State == ConnectionState.Open;
		}

		/// <summary>
		/// The base version returns DbPerformanceMonitorStub.Instance. This same monitor is handed
		/// to each connection through MakeNonPooledObject or MakePooledConnection.
		/// </summary>
		internal virtual DbPerformanceMonitor PerformanceMonitor
		{
			get { return DbPerformanceMonitorStub.Instance; }
		}
	}
}
