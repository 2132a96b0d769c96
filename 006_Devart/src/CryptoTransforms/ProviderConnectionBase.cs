/*
 * Base for one physical provider connection, tracking who owns it, which pool holds it and the
 * commands and readers opened on it. The owner is held only through a weak reference, so an
 * abandoned DbConnectionBase can be collected and the connection then reports itself orphaned or
 * reclaimable. A pool count records its place in the pooling cycle: -1 while bound to an owner
 * without a pool, 1 while idle in a pool and 0 while lent out from it. AssignPooledOwner and
 * ReleaseUnpooledOwner enforce these values. EndExecute ends a use, either returning the
 * connection to its pool or destroying it, and updates the shared context counters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Threading;

using Devart.Common;
using Devart.DbForge.Data;

namespace CryptoTransforms
{
  internal abstract class ProviderConnectionBase
  {
    private readonly bool singleUse;
    private readonly bool pooled;
    /// <summary>
    /// Weak, so the owner can be garbage collected while this connection lives on; read and written
    /// through Owner.
    /// </summary>
    protected WeakReference ownerRef;
    /// <summary>
    /// Strongly held alternative that GetOwnerOrFallback returns once the weak owner is gone or
    /// unset.
    /// </summary>
    private object fallbackOwner;
    private ConnectionPool connectionPool;
    private TrackedObjectSet trackedObjects;
    private DateTime creationTime;
    private bool markedForRemoval;
    /// <summary>
    /// Pool-cycle counter; AssignPooledOwner and ReleaseUnpooledOwner list the values each step
    /// requires.
    /// </summary>
    private int poolCount;
    protected Guid instanceId;
    private ProviderContext context;
    private bool enlisted;
    protected ConnectionOptionsBase connectionOptions;
    /// <summary>
    /// Set by ConnectionProvider when the connection is created, separately from the weak Owner.
    /// </summary>
    internal object ownerConnection;

    public abstract DbTransaction BeginTransaction(IsolationLevel isolationLevel);

    protected abstract void ResetState(object owner);

    public abstract string ServerVersion { get; }

    public abstract ConnectionState State { get; }

    /// <summary>The server version as "NN.NN.NN", for ordinal comparisons; empty without a server.</summary>
    public virtual string ServerVersionNormalized
    {
      get { return string.Empty; }
    }

    /// <summary>
    /// Both getters return the normalized form.
    /// </summary>
    public string GetServerVersion()
    {
      return ServerVersionNormalized;
    }

    public string GetServerVersionNormalized()
    {
      return ServerVersionNormalized;
    }

    /// <summary>The server version the value writers are given (normalized).</summary>
    public string ProtocolVersion
    {
      get { return ServerVersionNormalized; }
    }

    /// <summary>The session's text encoding.</summary>
    public virtual Encoding GetEncoding()
    {
      return EncodingProvider.GetDefaultEncoding();
    }

    /// <summary>
    /// The parameterless form creates a pooled connection that is not single-use.
    /// </summary>
    protected ProviderConnectionBase() : this(true, false) { }

    internal ProviderConnectionBase(bool pooled, bool singleUse)
    {
      this.pooled = pooled;
      this.singleUse = singleUse;
      this.creationTime = DateTime.UtcNow;
    }
    
    /// <summary>
    /// Paired with ResetBeforeReturn. Both touch ActiveConnections only when the options enable
    /// pooling, so one increment meets one decrement.
    /// </summary>
    internal void PrepareForUse()
    {
      this.OnBeforeUse();
      if (connectionOptions != null && connectionOptions.Pooling)
        context.ActiveConnections.Increment();
    }

    /// <summary>
    /// Runs the base counter reset, then the subclass return hook, then ResetState with the owner
    /// still attached, before EndExecute releases it.
    /// </summary>
    internal void ResetForPooling()
    {
      this.ResetBeforeReturn();
      this.OnBeforeReturn();
      this.ResetState(Owner);
    }

    /// <summary>
    /// The set is created on first use, so a connection that never tracks anything keeps a null
    /// set. An override of CreateTrackedObjectSet that returns null leaves the object untracked.
    /// </summary>
    internal void TrackObject(object stmt, int hash)
    {
      TrackedObjectSet arrayList = trackedObjects;
      if (arrayList == null)
      {
        arrayList = CreateTrackedObjectSet();
        trackedObjects = arrayList;
      }
      if (arrayList != null)
        arrayList.Add(stmt, hash);
    }

    #region Other methods

    public virtual void ChangeDatabase(string newdb)
    {
      throw new NotSupportedException();
    }
   
    /// <summary>
    /// Ends the current use. An open connection with a pool is reset, released by its owner (pool
    /// count 0 to 1) and handed back with ReturnConnection, counting a soft disconnect. Otherwise
    /// it is destroyed and counted as a hard disconnect. The pool branch has its own trace pair
    /// inside the owner's traces.
    /// </summary>
    public virtual void EndExecute()
    {
      DbConnectionBase ownerConnection = (DbConnectionBase) this.Owner;
      if (ownerConnection != null)
        DbMonitorHelper.DbMsgTrace(ownerConnection.GetProvider().Monitor, MonitorTracePoint.NetworkConnectionOpen, (object) ownerConnection, this.connectionOptions != null ? this.connectionOptions.ToString(true) : string.Empty);
      ConnectionPool pool = this.GetPool();
      if (pool != null && this.State == ConnectionState.Open)
      {
        object obj = (object) ownerConnection;
        // With no live owner, the pool is named in the trace instead.
        if (obj == null)
          obj = (object) pool;
        DbMonitorHelper.DbMsgTrace(pool.GetGroup().GetProvider().Monitor, MonitorTracePoint.NetworkConnectionOpen, this.connectionOptions != null ? this.connectionOptions.ToString(true) : string.Empty, obj, (object)pool);
        this.OnPoolOptionsApplied(pool.GetOptions());
        this.ResetForPooling();
        lock (this)
        {
          this.ReleaseUnpooledOwner(this.Owner);
          pool.ReturnConnection(this);
        }
        if (this.connectionOptions != null && this.connectionOptions.Pooling)
          context.SoftDisconnects.Increment();
        DbMonitorHelper.DbMsgTrace(pool.GetGroup().GetProvider().Monitor, MonitorTracePoint.NetworkConnectionClose, this.connectionOptions != null ? this.connectionOptions.ToString(true) : string.Empty, obj, (object)pool);
      }
      else
      {
        lock (this)
        {
          this.ResetBeforeReturn();
          // Owner is cleared before Destroy, whose Dispose calls Close. Close then finds no owner
          // and returns at once instead of entering EndExecute again.
          this.Owner = (object) null;
          this.Destroy();
          if (connectionOptions != null && connectionOptions.Pooling)
          {
            context.HardDisconnects.Increment();
            context.NonPooledConnections.Decrement();
          }
          // Owner is already null here, so ResetState receives null.
          this.ResetState(this.Owner);
        }
      }
      if (ownerConnection == null)
        return;
      DbMonitorHelper.DbMsgTrace(ownerConnection.GetProvider().Monitor, MonitorTracePoint.NetworkConnectionClose, (object) ownerConnection, this.connectionOptions != null ? this.connectionOptions.ToString(true) : string.Empty);
    }
    
    /// <summary>
    /// Acts only when a live owner accepts the change to Closing. The owner is told Closed even if
    /// EndExecute throws.
    /// </summary>
    public virtual void Close()
    {
      DbConnectionBase ownerConnection = (DbConnectionBase) this.Owner;
      if (ownerConnection == null || !ownerConnection.BeginStateChange(LegacyVersionProvider.Closing, (object) this, false))
        return;
      try
      {
        this.EndExecute();
      }
      finally
      {
        ownerConnection.EndStateChange(LegacyVersionProvider.Closed, true);
      }
    }

    protected virtual void OnPoolOptionsApplied(ConnectionOptionsBase connectionPool)
    {
    }

    /// <summary>
    /// Sets the flag and notifies the pool, if there is one. IsOrphaned is false from then on.
    /// </summary>
    protected internal void MarkForRemoval()
    {
      this.markedForRemoval = true;
      ConnectionPool pool = this.GetPool();
      if (pool == null)
        return;
      pool.OnConnectionMarked();
    }

    internal virtual TrackedObjectSet CreateTrackedObjectSet()
    {
      return new TrackedObjectSet();
    }

    protected virtual void ResetBeforeReturn()
    {
      if (connectionOptions != null && connectionOptions.Pooling)
        context.ActiveConnections.Decrement();
    }

    protected virtual void OnBeforeUse()
    {
    }

    protected virtual void OnBeforeReturn()
    {
    }

    protected virtual bool CanRecycle
    {
      get { return true; }
    }

    public virtual void Commit()
    {
    }

    public virtual void Rollback()
    {
    }

    protected void OnStateReset()
    {
    }

    #endregion

    public void Destroy()
    {
      this.Dispose(true);
    }

    /// <summary>
    /// Close does nothing once Owner is gone, so destroying an unowned connection just detaches it
    /// from its pool.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
        this.Close();
      connectionPool = (ConnectionPool) null;
    }

    protected internal virtual DataTable GetSchema(DbConnectionBase connection, string collectionName, string[] restrictionValues)
    {
      return connection.GetSchemaProvider(this).GetSchema(connection, this, collectionName, restrictionValues);
    }

    /// <summary>
    /// Sets up a connection owned by owner with no pool and a pool count of -1, and stores
    /// loadBalance as the counter context.
    /// </summary>
    internal void BindToOwner(object owner, ProviderContext loadBalance)
    {
      connectionPool = (ConnectionPool) null;
      Owner = owner;
      poolCount = -1;
      context = loadBalance;
    }

    internal void ResetIdleUnpooled(ConnectionPool pool, ProviderContext loadBalance)
    {
      connectionPool = pool;
      context = loadBalance;
    }
    
    /// <summary>
    /// Same as PushObject2 with a count of 0.
    /// </summary>
    internal void NotifyTrackerOfChange(int hashcode)
    {
      PushObject2(hashcode, 0);
    }
    
    /// <summary>
    /// Does nothing until an object has been tracked, because the set is created lazily.
    /// </summary>
    internal void PushObject2(int hashcode, int count)
    {
      TrackedObjectSet userConnections = this.GetTrackedObjects();
      if (userConnections != null)
        userConnections.Notify(hashcode, count, this);
    }

    /// <summary>
    /// The base version rejects opening and reports the connection as already open.
    /// </summary>
    public virtual void Open(DbConnectionBase owner)
    {
      throw new InvalidOperationException(ErrorMessages.GetString("ConnectionAlreadyOpen"));
    }

    /// <summary>
    /// Lends the connection to owner, and it must have no live owner first. For a pooled connection
    /// the count must fall to 0, and without a pool it must fall to -1. Example: an idle pooled
    /// connection at 1 drops to 0 and passes.
    /// </summary>
    internal void AssignPooledOwner(object owner)
    {
      if (Owner != null)
        throw new InvalidOperationException(ErrorMessages.GetString("PooledObjectHasOwner"));
      Owner = owner;
      poolCount--;
      if (this.GetPool() != null)
      {
        if (poolCount != 0)
          throw new InvalidOperationException(ErrorMessages.GetString("PooledObjectInPoolMoreThanOnce"));
      }
      else if (poolCount != -1)
        throw new InvalidOperationException(ErrorMessages.GetString("NonPooledObjectUsedMoreThanOnce"));
    }

    /// <summary>
    /// Gives up ownership as the connection enters or re-enters a pool. A null owner requires no
    /// current owner, and otherwise the current owner must be that exact object. The count must be
    /// 0 or less, so a connection already at 1 cannot be pushed again. It then rises by one and the
    /// owner is cleared.
    /// </summary>
    internal void ReleaseUnpooledOwner(object owner)
    {
      if (owner == null)
      {
        if (Owner != null)
          throw new InvalidOperationException(ErrorMessages.GetString("UnpooledObjectHasOwner"));
      }
      else if (Owner != owner)
        throw new InvalidOperationException(ErrorMessages.GetString("UnpooledObjectHasWrongOwner"));
      if (poolCount > 0)
        throw new InvalidOperationException(ErrorMessages.GetString("PushingObjectSecondTime"));
      poolCount++;
      Owner = null;
    }
    
    protected void ClearTrackedObjects()
    {
      TrackedObjectSet userConnections = GetTrackedObjects();
      if (userConnections == null)
        return;
      userConnections.Clear();
    }

    internal void UntrackObject(object key)
    {
      TrackedObjectSet userConnections = GetTrackedObjects();
      if (userConnections != null)
        userConnections.Remove(key);
    }

    internal bool IsSingleUse
    {
      get { return singleUse; }
    }

    internal DateTime CreationTime
    {
      get { return creationTime; }
    }

    internal bool IsOrphaned
    {
      // True when Utils.GetWeakIsAlive reports the owner reference dead, unless the connection is
      // already marked for removal.
      get { return !markedForRemoval && !Devart.Common.Utils.GetWeakIsAlive(this.ownerRef); }
    }

    internal TrackedObjectSet GetTrackedObjects()
    {
      return trackedObjects;
    }

    protected internal bool IsMarkedForRemoval
    {
      get { return markedForRemoval; }
    }

    internal virtual bool IsReclaimable
    {
      // Reclaimable when it is not idle in a pool (count below 1) and its owner is no longer
      // alive.
      get { return poolCount < 1 && !Devart.Common.Utils.GetWeakIsAlive(this.ownerRef); }
    }

    protected internal object Owner
    {
      get { return Devart.Common.Utils.GetWeakTarget(this.ownerRef); }
      set { Devart.Common.Utils.SetWeakTarget(ref this.ownerRef, value); }
    }

    protected internal object GetOwnerOrFallback()
    {
      // The weak owner while it is alive, else the strongly held fallback.
      object obj = this.Owner;
      if (obj != null)
        return obj;
      else
        return this.fallbackOwner;
    }
    
    protected internal void SetFallbackOwner(object o)
    {
      this.fallbackOwner = o;
    }

    internal ConnectionPool GetPool()
    {
      return connectionPool;
    }

    public virtual string GetDataSource()
    {
      throw new NotSupportedException();
    }

    public bool IsPooled
    {
      get { return pooled; }
    }

    internal void DiscardFromPool()
    {
      MarkForRemoval();
    }

    internal bool HasOpenReaders()
    {
      if (trackedObjects == null)
        return false;
      // Scans every tracked object; any IDataReader counts as an open reader.
      foreach (object obj in trackedObjects)
      {
        if (obj is IDataReader)
          return true;
      }
      return false;
    }

    internal bool HasPreparedCommands()
    {
      if (trackedObjects == null)
        return false;
      // IsPrepared is a non-public instance property of DbCommandBase. It is looked up through
      // reflection on each call and read for each tracked command.
      PropertyInfo isPrepared =
        typeof(DbCommandBase).GetProperty("IsPrepared",
                                          BindingFlags.NonPublic | BindingFlags.Instance);
      foreach (object item in trackedObjects)
      {
        DbCommandBase query = item as DbCommandBase;
        if (query != null &&
            (bool)isPrepared.GetValue(query, null))
          return true;
      }
      return false;
    }
    
    protected ConnectionOptionsBase GetConnectionOptions()
    {
      return connectionOptions;
    }
    
    public bool MatchesOptions(ConnectionOptionsBase options)
    {
      // A connection without options never matches; otherwise the options' Equals decides.
      if (GetConnectionOptions() == null)
        return false;

      return GetConnectionOptions().Equals(options);
    }

    public bool IsEnlisted
    {
      get { return enlisted; }
      set { enlisted = value; }
    }
  }
}
