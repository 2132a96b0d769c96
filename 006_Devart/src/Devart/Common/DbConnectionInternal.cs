/*
 * Base for a provider's physical connection, holding the state a pool needs: a weakly held owner,
 * the pool, a doom flag, a push count and performance counters. The factory creates an instance
 * and marks it pooled or non-pooled, then GetConnection calls PostPop and ActivateConnection.
 * Later, Close or CloseInternalConnection either deactivates the connection and returns it through
 * PrePush and PutObject, or disposes it. PrePush and PostPop make a pooled item alternate between
 * pushed and popped, with no owner while it sits in the pool, and their callers hold a lock on the
 * instance around them. Commands and readers can be tracked in a DbReferenceCollection that is
 * created on first use.
 */
using Devart.DbForge.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace Devart.Common
{
	internal abstract class DbConnectionInternal
	{
		readonly private bool allowSetConnectionString;
		readonly private bool hidePassword;
		internal object MonitorTagObject;

		/// <summary>
		/// The owner is held only weakly and is accessed through the Owner property, so CanBePooled
		/// and IsEmancipated can tell when the outer object is no longer alive.
		/// </summary>
		protected WeakReference owningObject;
		/// <summary>
		/// Fallback that LastOwner returns once the weak owner is gone; only the LastOwner setter
		/// writes it.
		/// </summary>
		private object lastOwner;
		private DbConnectionPool connectionPool;
		private DbReferenceCollection referenceCollection;
		private DateTime createTime;
		/// <summary>
		/// Set by DoomThisConnection and never cleared in this class; a doomed connection fails
		/// CanBePooled.
		/// </summary>
		private bool connectionIsDoomed;
		/// <summary>
		/// Push count: -1 for a non-pooled connection, 0 while checked out of a pool and 1 while
		/// sitting in a pool. PrePush adds one and PostPop subtracts one.
		/// </summary>
		private int pooledCount;
		protected Guid transactionGuid = Guid.Empty;
		/// <summary>
		/// Target for the counters, set by MakeNonPooledObject or MakePooledConnection. Every
		/// counter call here first checks that the options ask for monitoring.
		/// </summary>
		private DbPerformanceMonitor performanceMonitor;

		private bool runOnceCommandExecuted;

		/// <summary>
		/// May be null; each use in this class checks for null first.
		/// </summary>
		protected DbConnectionOptions connectionOptions;

		public abstract DbTransaction BeginTransaction(IsolationLevel il);

		protected abstract void DeactivateEnd(object connection);

		public abstract string ServerVersion { get; }

		public abstract ConnectionState State { get; }

		/// <summary>
		/// By default the password is hidden and the connection string cannot be set.
		/// </summary>
		protected DbConnectionInternal()
			: this(true, false)
		{
		}

		internal DbConnectionInternal(bool hidePassword, bool allowSetConnectionString)
		{
			this.hidePassword = hidePassword;
			this.allowSetConnectionString = allowSetConnectionString;
			this.createTime = DateTime.UtcNow;
		}

		/// <summary>
		/// The derived Activate hook runs first, and the active-connections counter rises only if
		/// it succeeds, so a failed activation in GetConnection leaves the counter unchanged.
		/// </summary>
		internal void ActivateConnection()
		{
			Activate();

			if (this.connectionOptions != null)
				if (this.connectionOptions.UsePerformanceMonitor)
					this.performanceMonitor.NumberOfActiveConnections.Increment();
		}

		/// <summary>
		/// DeactivateBegin lowers the active counter, then the derived hooks run, and DeactivateEnd
		/// receives the current owner.
		/// </summary>
		internal void DeactivateConnection()
		{
			DeactivateBegin();
			Deactivate();
			DeactivateEnd(this.Owner);
		}

		internal void AddWeakReference(object value, int tag)
		{
			if (this.referenceCollection == null)
			{
				// CreateReferenceCollection may be overridden to return null, in which case the
				// value is not tracked.
				this.referenceCollection = this.CreateReferenceCollection();
			}
			if (this.referenceCollection != null)
			{
				this.referenceCollection.Add(value, tag);
			}
		}

		public virtual void ChangeDatabase(string value)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns the connection to its pool or destroys it. The pool path needs both a pool and
		/// State Open: parameters are checked, the connection is deactivated, and then
		/// PrePush(owner) moves pooledCount from 0 to 1 and clears Owner before PutObject, both
		/// under the instance lock. Otherwise Owner is cleared before Dispose; because Close does
		/// nothing without an owner, the Close call inside Dispose does not come back here.
		/// </summary>
		public virtual void CloseInternalConnection()
		{
			object owner = this.Owner;
			DbConnectionBase outerConnection = (DbConnectionBase)owner;

			if (outerConnection != null)
			{
				DbMonitorHelper.OnDeactivate(outerConnection.ConnectionFactory.MonitorInstance,
					MonitorTracePoint.Connection_Deactivate_Enter, outerConnection,
					connectionOptions != null ? this.connectionOptions.UsersConnectionString(true) : String.Empty);
			}

			DbConnectionPool pool = this.Pool;
			if ((pool != null) && (State == ConnectionState.Open))
			{
				object poolObj = (object)outerConnection;
				// Without an outer connection, the pool itself is reported as the object being
				// returned.
				if (poolObj == null)
					poolObj = (object)pool;
				DbMonitorHelper.OnReturnToPool(pool.PoolGroup.ConnectionFactory.MonitorInstance,
					MonitorTracePoint.Connection_CloseToPool_Enter,
					this.connectionOptions != null ? this.connectionOptions.UsersConnectionString(true) : String.Empty,
					poolObj, pool);
				CheckConnectionParametersChanged(pool.ConnectionOptions);
				DeactivateConnection();
				lock (this)
				{
					PrePush(this.Owner);
					pool.PutObject(this);
				}
				if (this.connectionOptions != null)
				{
					if (this.connectionOptions.UsePerformanceMonitor)
					{
						this.performanceMonitor.SoftDisconnectsPerSecond.Increment();
					}
				}
				DbMonitorHelper.OnReturnToPool(pool.PoolGroup.ConnectionFactory.MonitorInstance,
					MonitorTracePoint.Connection_CloseToPool_Leave,
					this.connectionOptions != null ? this.connectionOptions.UsersConnectionString(true) : String.Empty,
					poolObj, pool);
			}
			else
			{
				lock (this)
				{
					DeactivateBegin();
					this.Owner = null;
					Dispose();
					if (this.connectionOptions != null)
					{
						if (this.connectionOptions.UsePerformanceMonitor)
						{
							this.performanceMonitor.HardDisconnectsPerSecond.Increment();
							this.performanceMonitor.NumberOfNonPooledConnections.Decrement();
						}
					}
					// Owner was cleared above, so DeactivateEnd receives null on this path.
					DeactivateEnd(this.Owner);
				}
			}

			if (outerConnection != null)
			{
				DbMonitorHelper.OnDeactivate(outerConnection.ConnectionFactory.MonitorInstance,
					MonitorTracePoint.Connection_Deactivate_Leave, outerConnection,
					connectionOptions != null ? this.connectionOptions.UsersConnectionString(true) : String.Empty);
			}
		}

		/// <summary>
		/// Acts only when there is an outer connection and SetInnerConnection accepts the switch to
		/// DbConnectionClosed.OpenBusy. The finally block sets DbConnectionClosed.PreviouslyOpened
		/// even if closing throws.
		/// </summary>
		public virtual void Close()
		{
			DbConnectionBase outerConnection = (DbConnectionBase)this.Owner;

			if (outerConnection != null &&
				outerConnection.SetInnerConnection(DbConnectionClosed.OpenBusy, this, false))
			{
				try
				{
					CloseInternalConnection();
				}
				finally
				{
					outerConnection.SetInnerConnection(DbConnectionClosed.PreviouslyOpened, true);
				}
			}
		}

		/// <summary>
		/// Hook called with the pool's options just before the connection is deactivated and pushed
		/// back. The base version does nothing.
		/// </summary>
		protected virtual void CheckConnectionParametersChanged(DbConnectionOptions fromPool)
		{
		}

		/// <summary>
		/// Makes the connection fail CanBePooled and tells its pool through MarkInvalidVersion.
		/// </summary>
		protected internal void DoomThisConnection()
		{
			this.connectionIsDoomed = true;
			DbConnectionPool pool = this.Pool;
			if (pool != null)
				pool.MarkInvalidVersion();
		}

		internal virtual DbReferenceCollection CreateReferenceCollection()
		{
			return new DbReferenceCollection();
		}

		/// <summary>
		/// Lowers the counter raised in ActivateConnection. An override that skips the base call
		/// leaves the active count too high.
		/// </summary>
		protected virtual void DeactivateBegin()
		{
			if (this.connectionOptions != null)
				if (this.connectionOptions.UsePerformanceMonitor)
					this.performanceMonitor.NumberOfActiveConnections.Decrement();
		}

		protected virtual void Activate()
		{
		}

		protected virtual void Deactivate()
		{
		}

		protected virtual bool EnlistOnActive
		{
			get
			{
				return true;
			}
		}

		public virtual void Commit()
		{
		}

		public virtual void Rollback()
		{
		}

		protected void DelegatedTransactionEnded()
		{
		}

		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// With disposing set, Close runs, and through CloseInternalConnection it pools or destroys
		/// the connection if it still has an owner. The pool link is cleared in every case, so Pool
		/// reads null afterwards.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Close();
			}
			this.connectionPool = null;
		}

		/// <summary>
		/// Gets the metadata factory through the outer connection and asks it for the named
		/// collection, passing this connection.
		/// </summary>
		protected internal virtual DataTable GetSchema(DbConnectionBase outerConnection, string collectionName, string[] restrictions)
		{
			DbMetaDataFactory metaDataFactory = outerConnection.GetMetaDataFactoryInternal(this);
			return metaDataFactory.GetSchema(outerConnection, this, collectionName, restrictions);
		}

		/// <summary>
		/// No pool and a pooledCount of -1 mark the connection as non-pooled, so
		/// CloseInternalConnection will dispose it rather than push it.
		/// </summary>
		internal void MakeNonPooledObject(object owningObject, DbPerformanceMonitor performanceMonitor)
		{
			this.connectionPool = null;
			this.Owner = owningObject;
			this.pooledCount = -1;
			this.performanceMonitor = performanceMonitor;
		}

		/// <summary>
		/// Links only the pool and the monitor; pooledCount stays at 0 until the factory calls
		/// PrePush(null).
		/// </summary>
		internal void MakePooledConnection(DbConnectionPool connectionPool, DbPerformanceMonitor performanceMonitor)
		{
			this.connectionPool = connectionPool;
			this.performanceMonitor = performanceMonitor;
		}

		internal void NotifyWeakReference(int message)
		{
			this.NotifyWeakReference(message, 0);
		}

		/// <summary>
		/// With no collection created yet, there is nothing to notify.
		/// </summary>
		internal void NotifyWeakReference(int message, int tag)
		{
			DbReferenceCollection referenceCollection = this.ReferenceCollection;
			if (referenceCollection != null)
			{
				referenceCollection.Notify(message, tag, this);
			}
		}

		public virtual void Open(DbConnectionBase outerConnection)
		{
			throw new InvalidOperationException(Res.GetString("ConnectionAlreadyOpen"));
		}

		/// <summary>
		/// Called when the connection is taken from a pool. It must have no owner; it then takes
		/// newOwner and pooledCount drops by one. A pooled item must end at 0 (1 -&gt; 0), and one
		/// without a pool must end at -1.
		/// </summary>
		internal void PostPop(object newOwner)
		{
			if (Owner != null)
			{
				throw new InvalidOperationException(Res.GetString("PooledObjectHasOwner"));
			}

			Owner = newOwner;
			pooledCount--;

			if (Pool != null)
			{
				if (pooledCount != 0)
				{
					throw new InvalidOperationException(Res.GetString("PooledObjectInPoolMoreThanOnce"));
				}
			}
			else
			{
				if (pooledCount != -1)
				{
					throw new InvalidOperationException(Res.GetString("NonPooledObjectUsedMoreThanOnce"));
				}
			}
		}

		/// <summary>
		/// Clears Owner and raises pooledCount by one, for example from 0 to 1 on return to the
		/// pool. A count already above 0 means the item is in the pool, and the push throws.
		/// </summary>
		internal void PrePush(object expectedOwner)
		{
			// expectedOwner must be set because we must guard against the timing scenario where the pool reclaims
			// an object that has become un-rooted while it was in the middle of being opened to prevent the
			// connection from being reused.

			if (expectedOwner == null)
			{
				// This situation is so wrong that we want to know about it ASAP.
				if (Owner != null)
				{
					throw new InvalidOperationException(Res.GetString("UnpooledObjectHasOwner"));
				}
			}
			else if (Owner != expectedOwner)
			{
				// This situation may not be so wrong, and can occur under a normal race condition.
				// It would occur if the timer thread tries to free an object that was just evicted
				// from the pool, gotten from the pool, and opened.
				throw new InvalidOperationException(Res.GetString("UnpooledObjectHasWrongOwner"));
			}

			if (pooledCount > 0)
			{
				throw new InvalidOperationException(Res.GetString("PushingObjectSecondTime"));
			}

			pooledCount++;
			Owner = null;
		}


		protected void PurgeWeakReferences()
		{
			DbReferenceCollection referenceCollection = this.ReferenceCollection;
			if (referenceCollection != null)
			{
				referenceCollection.Purge();
			}
		}

		internal void RemoveWeakReference(object value)
		{
			DbReferenceCollection referenceCollection = this.ReferenceCollection;
			if (referenceCollection != null)
			{
				referenceCollection.Remove(value);
			}
		}

		internal bool AllowSetConnectionString
		{
			get
			{
				return this.allowSetConnectionString;
			}
		}

		internal DateTime CreateTime
		{
			get
			{
				return this.createTime;
			}
		}

		/// <summary>
		/// Poolable only while the connection is not doomed and Utils.GetWeakIsAlive reports that
		/// the weak owner is not alive.
		/// </summary>
		internal bool CanBePooled
		{
			get
			{
				return ((!this.connectionIsDoomed) && (!Devart.Common.Utils.GetWeakIsAlive(this.owningObject)));
			}
		}

		internal DbReferenceCollection ReferenceCollection
		{
			get
			{
				return this.referenceCollection;
			}
		}

		protected internal bool IsConnectionDoomed
		{
			get
			{
				return this.connectionIsDoomed;
			}
		}

		/// <summary>
		/// True when the connection is not in a pool (count 0 or -1) and its owner is no longer
		/// alive: a checked-out connection whose outer object was lost without closing it.
		/// </summary>
		internal virtual bool IsEmancipated
		{
			get
			{
				return (this.pooledCount < 1 && !Devart.Common.Utils.GetWeakIsAlive(this.owningObject));
			}
		}

		/// <summary>
		/// The weak-reference field is passed by ref so the helper can replace it.
		/// </summary>
		protected internal object Owner
		{
			get
			{
				return Devart.Common.Utils.GetWeakTarget(this.owningObject);
			}
			set
			{
				Devart.Common.Utils.SetWeakTarget(ref this.owningObject, value);
			}
		}

		/// <summary>
		/// Returns the live owner if there is one; otherwise the value last stored by the setter.
		/// </summary>
		protected internal object LastOwner
		{
			get
			{
				object owner = this.Owner;
				if (owner != null)
					return owner;
				return lastOwner;
			}
			set
			{
				lastOwner = value;
			}
		}

		internal DbConnectionPool Pool
		{
			get
			{
				return this.connectionPool;
			}
		}

		public virtual string ServerVersionNormalized
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public bool ShouldHidePassword
		{
			get
			{
				return this.hidePassword;
			}
		}

		internal void DoomThisConnectionInternal()
		{
			DoomThisConnection();
		}

		/// <summary>
		/// True if any enumerated item is an IDataReader; false when no collection exists.
		/// </summary>
		internal bool HasOpenedReaders()
		{
			if (referenceCollection == null)
				return false;

			System.Collections.IEnumerator referenceEnum = referenceCollection.GetEnumerator();
			while (referenceEnum.MoveNext())
			{
				if (referenceEnum.Current is System.Data.IDataReader)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Reads the non-public IsPrepared property through reflection, looked up once per call,
		/// and returns true at the first tracked DbCommandBase that reports it.
		/// </summary>
		internal bool HasPreparedCommands()
		{
			if (referenceCollection == null)
				return false;

			PropertyInfo IsPreparedPropInfo = typeof(DbCommandBase).GetProperty("IsPrepared", BindingFlags.Instance | BindingFlags.NonPublic);			

			System.Collections.IEnumerator referenceEnum = referenceCollection.GetEnumerator();
			while (referenceEnum.MoveNext())
			{
				DbCommandBase cmd = referenceEnum.Current as DbCommandBase;
				if (cmd != null && (bool)IsPreparedPropInfo.GetValue(cmd, null))
					return true;
			}

			return false;
		}

		protected DbConnectionOptions ConnectionOptions
		{
			get
			{
				return connectionOptions;
			}
		}

		/// <summary>
		/// False when this connection has no options; otherwise it defers to
		/// DbConnectionOptions.Equals.
		/// </summary>
		public bool EquivalentTo(DbConnectionOptions options)
		{
			if (ConnectionOptions == null)
				return false;
			return ConnectionOptions.Equals(options);
		}

		public bool RunOnceCommandExecuted
		{
			get
			{
				return runOnceCommandExecuted;
			}
			set
			{
				runOnceCommandExecuted = value;
			}
		}
	}
}
