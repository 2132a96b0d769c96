/*
 * Keeps the connection pools that share one factory and one set of pool options, and prunes them
 * on a timer. GetConnectionPool finds or creates a pool for a set of connection options and
 * records it only through a WeakReference. ActivateConnectionPool adds a pool to activePools,
 * which holds strong references and is the list that Clear, GetActiveConnectionPool and pruning
 * walk. After a one-minute delay, pruning runs every 30 seconds: it reclaims emancipated
 * connections, removes or validates idle ones, shuts down empty pools and drops dead weak
 * references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Devart.DbForge.Data;

namespace Devart.Common
{
  internal class DbConnectionPoolGroup
  {
    private static readonly CryptoRandom random = new CryptoRandom();

    private readonly DbConnectionPoolOptions poolOptions;
    private readonly DbConnectionFactory connectionFactory;

    /// <summary>
    /// WeakReference entries for every pool created here, so an unreferenced pool can be collected;
    /// pruning removes entries whose target is gone.
    /// </summary>
    private readonly ArrayList connectionPools; 
    /// <summary>
    /// Strong references to activated pools; a pool leaves this list only when pruning finds it
    /// empty and its Shutdown returns true.
    /// </summary>
    private readonly ArrayList activePools;

    private readonly Timer pruningTimer;
    /// <summary>
    /// Nonzero while a prune pass runs, so a timer tick that arrives during a pass does no work.
    /// </summary>
    private int pruneCount;
    private const int PruningDueTime = 1000 * 60; // 1 minute
    private const int PruningPeriod  = 1000 * 30; // 30 seconds
    /// <summary>
    /// Lower and upper bounds passed to random.Next for each pool's cleanup wait.
    /// </summary>
    private const int CleanupWaitMin = 1000 * 10; // 10 seconds
    private const int CleanupWaitMax = 1000 * 40; // 40 seconds

    public DbConnectionPoolGroup(DbConnectionFactory connectionFactory,
                                 DbConnectionPoolOptions poolOptions)
    {
      this.poolOptions = poolOptions;
      this.connectionFactory = connectionFactory;

      this.connectionPools = new ArrayList();
      this.activePools = new ArrayList();

      // The timer starts here, so the first prune can run one minute after construction.
      this.pruningTimer = CreatePruningTimer();
    }

    public void Clear(bool forced)
    {
      lock (activePools)
      {
        // Each active pool gets its own wait: a fixed 25 seconds under Mono, otherwise a random
        // value between the bounds, which staggers cleanup across pools.
        foreach (DbConnectionPool pool in activePools)
        {
          int cleanupWait;
          if (Utils.MonoDetected)
          {
            cleanupWait = 2500 * 10; // 25 seconds
          }
          else
          {
            cleanupWait = random.Next(DbConnectionPoolGroup.CleanupWaitMin,
                                      DbConnectionPoolGroup.CleanupWaitMax);
          }

          pool.Clear(cleanupWait, forced);
        }
      }
    }

    private Timer CreatePruningTimer()
    {
      return new Timer(
        new TimerCallback(PruneConnectionPools),
        null,
        PruningDueTime,
        PruningPeriod);
    }

    /// <summary>
    /// Searches only activated pools. The list is copied under the lock so that the Equals checks
    /// run without holding it; returns null when nothing matches.
    /// </summary>
    internal DbConnectionPool GetActiveConnectionPool(DbConnectionOptions options)
    {
      // find a pool that matches the given set of connection options.
      DbConnectionPool[] a;
      lock (activePools)
      {
        a = new DbConnectionPool[activePools.Count];
        activePools.CopyTo(a, 0);
      }
      foreach (DbConnectionPool pool in a)
      {
        if (pool.ConnectionOptions.Equals(options))
        {
          return pool;
        }
      }
      return null;
    }

    // Only one thread should be calling GetConnectionPool at a time.
    internal DbConnectionPool GetConnectionPool(DbConnectionOptions options)
    {
      // Holding this lock for the whole find-or-create step means two callers with equal options
      // get the same pool.
      lock (connectionPools)
      {
        // find an available pool
        DbConnectionPool connectionPool;
        string connString;

        foreach (WeakReference weak in connectionPools)
        {
          // Target can still be null after IsAlive was true, because the pool may be collected in
          // between.
          if (weak.IsAlive)
          {
            try
            {
              connectionPool = (DbConnectionPool) weak.Target;

              if (connectionPool == null)
                continue;

              if (connectionPool.ConnectionOptions.Equals(options))
              {
                return connectionPool;
              }
            }
            catch (Exception) { }
          }
        }

        // create new pool
        connectionPool = new DbConnectionPool(this, options);
        connString = options.UsersConnectionString(true);

        // Creation is reported twice, once for the User trace point and once for the Provider
        // trace point.
        DbMonitorHelper.OnPoolGroupCreate(
          ConnectionFactory.MonitorInstance, MonitorTracePoint.User,
          connectionPool, connString);
        DbMonitorHelper.OnPoolGroupCreate(
          ConnectionFactory.MonitorInstance, MonitorTracePoint.Provider,
          connectionPool, connString);

        // add to list
        connectionPools.Add(new WeakReference(connectionPool));

        // Update Performance counters
        if (PoolOptions.UsePerformanceMonitor)
        {
          // The active-pools counter is moved back to inactive when pruning finds the pool empty.
          connectionFactory.PerformanceMonitor.
            NumberOfActiveConnectionPools.Increment();
        }

        return connectionPool;
      }
    }

    /// <summary>
    /// Timer callback that prunes the inactive connection groups
    /// </summary>
    private void PruneConnectionPools(object state)
    {
      // when the pool no longer has any connections, dispose of the pool
      if (pruneCount == 0)
      {
        Interlocked.Increment(ref pruneCount);
        try
        {
          DbConnectionPool[] pools;
          lock (activePools)
          {
            // Make a copy of the pools and prune them accordingly - don't hold the lock
            // while pruning because the act of pruning takes another lock.
            DbConnectionPool[] a;
            a = new DbConnectionPool[activePools.Count];
            activePools.CopyTo(a, 0);
            pools = a;
          }

          // Actually perform the pruning work.
          foreach (DbConnectionPool pool in pools)
          {
            PruneConnectionPool(pool);
            // An empty pool counts as inactive from now on, but it stays in connectionPools until
            // its weak reference dies.
            if (pool.TotalCount == 0)
            {
              lock (activePools)
              {
                if (PoolOptions.UsePerformanceMonitor)
                {
                  ConnectionFactory.PerformanceMonitor.NumberOfActiveConnectionPools.Decrement();
                  ConnectionFactory.PerformanceMonitor.NumberOfInactiveConnectionPools.Increment();
                }

                if (pool.Shutdown())
                {
                  activePools.Remove(pool);
                }
              }
            }
          }

          // Cleanup connection pool list (do last to potentially reduce the amount of 
          // time a lock is held)
          lock (connectionPools)
          {
            // The index advances only when an entry is kept, because RemoveAt shifts the next
            // entry into position i.
            for (int i = 0; i < connectionPools.Count;)
            {
              if (!((WeakReference)connectionPools[i]).IsAlive)
              {
                if (PoolOptions.UsePerformanceMonitor)
                {
                  ConnectionFactory.PerformanceMonitor.NumberOfInactiveConnectionPools.Decrement();
                }
                connectionPools.RemoveAt(i);
              }
              else
              {
                i++;
              }
            }
          }
        }
        finally
        {
          // Runs even if pruning throws, so later timer ticks are not skipped forever.
          Interlocked.Decrement(ref pruneCount);
        }
      }
    }

    /// <summary>
    /// Prunes a connection pool during maintainance.
    /// </summary>
    private void PruneConnectionPool(DbConnectionPool pool)
    {
      // Reclaim any objects that are flagged as emancipated.
      ArrayList objList = pool.Objects;
      lock (objList)
      {
        int i = 0;
        while (i < objList.Count)
        {
          DbConnectionInternal obj = (DbConnectionInternal)objList[i];

          if (obj.IsEmancipated)
          {
            // Connections locked by another thread are skipped. IsEmancipated is checked again
            // inside the lock because it can change before the lock is taken.
            if (Monitor.TryEnter(obj))
            {
              try
              {
                if (obj.IsEmancipated)
                {
                  obj.PrePush(null);

                  if (PoolOptions.UsePerformanceMonitor)
                  {
                    ConnectionFactory.PerformanceMonitor.NumberOfReclaimedConnections.Increment();
                  }

                  if (obj.CanBePooled)
                  {
                    if (!pool.PutObject(obj))
                    {
                      // continue skips i++, so the loop reads index i again instead of advancing;
                      // Monitor.Exit still runs in the finally block.
                      continue;
                    }
                  }
                  else
                  {
                    pool.RemoveObject(obj);
                    continue;
                  }
                }
              }
              finally
              {
                Monitor.Exit(obj);
              }
            }
          }
          i++;
        }
      }

      int total;
      int min;
      int create;
      int free;
      // total and create are passed to PeekObject, min is the threshold for each reason, and free
      // is the count compared against the removals below.
      pool.EnqueueStatistics(out total, out min, out create, out free);

      // The bound is fixed at the starting idle count, so each idle connection is peeked at most
      // once, even though PutObject returns connections to the pool.
      int idlePoolConnections = pool.Count;
      int removedIdleConnections = 0;
      for (int i = 0; i < idlePoolConnections; i++)
      {
        int reason;
        object conn = pool.PeekObject(total, create, out reason);
        if (conn == null) // stop if pool doesn't return anything
        {
          break;
        }
        // Example: with min 5, a connection with reason 3 is removed, as long as the pool still
        // holds more than MinPoolSize connections.
        if ((reason - min <= 0) && (pool.TotalCount > pool.MinPoolSize))
        {
          pool.RemoveObject(conn);
          removedIdleConnections++;
        }
        else if (ValidateObject(conn, pool.NeedValidateOnPruneConnPool()))
        {
          pool.PutObject(conn, reason);
        }
        else
        {
          pool.RemoveObject(conn);
          removedIdleConnections++;
        }
      }

      // Example: with free 4 and 1 idle connection removed, DoomObject is called 3 times.
      if (removedIdleConnections < free)
      {
        free -= removedIdleConnections;
        for (int i = 0; i < free; i++)
        {
          pool.DoomObject();
        }
      }

      pool.PoolValidated();
    }

    // Adds the connection pool to the active collection.
    internal void ActivateConnectionPool(DbConnectionPool pool)
    {
      lock (activePools)
      {
        activePools.Add(pool);
      }
    }

    /// <summary>
    /// Returns true without touching the connection when need is false; otherwise returns the
    /// factory's validation result.
    /// </summary>
    internal bool ValidateObject(object connection, bool need)
    {
      return !need || connectionFactory.ValidateConnection((DbConnectionInternal)connection);
    }

    /// <summary>
    /// Every pooled connection is created with the pool's own connection options.
    /// </summary>
    internal object CreateObject(DbConnectionPool pool,
                                 DbConnectionBase owningConnection)
    {
      return connectionFactory.CreatePooledConnection(pool, pool.ConnectionOptions, owningConnection);
    }

    /// <summary>
    /// Any exception from Dispose is swallowed, so a failing close never reaches the caller.
    /// </summary>
    internal void DestroyObject(object connection)
    {
      try
      {
        ((DbConnectionInternal)connection).Dispose();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Pool options collection for all pools in this pool group.
    /// </summary>
    public DbConnectionPoolOptions PoolOptions
    {
      get { return poolOptions; }
    }

    public DbConnectionFactory ConnectionFactory
    {
      get { return connectionFactory; }
    }
  }
}
