using System.Collections.Generic;

namespace CryptoTransforms
{
  /// <summary>
  /// The pools of one pool key: one ConnectionPool per distinct set of connection options.
  /// </summary>
  internal class PoolGroup
  {
    private readonly ConnectionProvider provider;
    private readonly PoolingSettings key;
    private readonly List<ConnectionPool> pools = new List<ConnectionPool>();

    public PoolGroup(ConnectionProvider provider, PoolingSettings key)
    {
      this.provider = provider;
      this.key = key;
    }

    public PoolingSettings Key
    {
      get { return key; }
    }

    public ConnectionProvider GetProvider()
    {
      return provider;
    }

    /// <summary>The pool for these options, created on first use.</summary>
    public ConnectionPool GetClusterPool(ConnectionOptionsBase options)
    {
      lock (pools)
      {
        foreach (ConnectionPool pool in pools)
          if (pool.GetOptions().Equals(options))
            return pool;
        ConnectionPool created = new ConnectionPool(this, options);
        pools.Add(created);
        return created;
      }
    }

    /// <summary>The existing pool for these options, or null.</summary>
    public ConnectionPool GetParentPool(ConnectionOptionsBase options)
    {
      lock (pools)
      {
        foreach (ConnectionPool pool in pools)
          if (pool.GetOptions().Equals(options))
            return pool;
      }
      return null;
    }

    public void Clear(bool clearInUse)
    {
      ConnectionPool[] snapshot;
      lock (pools)
        snapshot = pools.ToArray();
      foreach (ConnectionPool pool in snapshot)
        pool.Clear(clearInUse);
    }
  }
}
