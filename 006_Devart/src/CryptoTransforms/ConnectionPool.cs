using System;
using System.Collections.Generic;
using System.Threading;
using Devart.Common;

namespace CryptoTransforms
{
  /// <summary>
  /// The idle connections of one set of connection options. GetConnection hands out an idle one
  /// or opens a new one while fewer than Max Pool Size exist, and otherwise waits up to the
  /// connection timeout for one to come back.
  /// </summary>
  internal class ConnectionPool
  {
    private readonly PoolGroup group;
    private readonly ConnectionOptionsBase options;
    private readonly Stack<ProviderConnectionBase> idle = new Stack<ProviderConnectionBase>();
    private readonly List<ProviderConnectionBase> all = new List<ProviderConnectionBase>();
    private StreamSchemaLoader handle;
    private int clearGeneration;
    private readonly Dictionary<ProviderConnectionBase, int> generations = new Dictionary<ProviderConnectionBase, int>();

    public ConnectionPool(PoolGroup group, ConnectionOptionsBase options)
    {
      this.group = group;
      this.options = options;
    }

    public PoolGroup GetGroup()
    {
      return group;
    }

    public ConnectionOptionsBase GetOptions()
    {
      return options;
    }

    public StreamSchemaLoader GetHandle()
    {
      return handle;
    }

    public void SetHandle(StreamSchemaLoader value)
    {
      handle = value;
    }

    /// <summary>How many connections the pool has opened and not yet dropped.</summary>
    public int Count
    {
      get { lock (this) return all.Count; }
    }

    /// <summary>How many connections wait idle in the pool.</summary>
    public int IdleCount
    {
      get { lock (this) return idle.Count; }
    }

    public object GetConnection(DbConnectionBase owner)
    {
      PoolingSettings key = group.Key;
      int timeout = key.ConnectionTimeout <= 0 ? Timeout.Infinite : key.ConnectionTimeout * 1000;
      DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout == Timeout.Infinite ? int.MaxValue : timeout);
      while (true)
      {
        bool openNew = false;
        lock (this)
        {
          while (idle.Count > 0)
          {
            ProviderConnectionBase item = idle.Pop();
            if (IsExpired(item) || (key.Validate && !group.GetProvider().ValidateConnection(item)) || item.State != System.Data.ConnectionState.Open)
            {
              Drop(item);
              continue;
            }
            return item;
          }
          if (all.Count < key.MaxPoolSize)
          {
            openNew = true;
            all.Add(null);
          }
        }
        if (openNew)
        {
          ProviderConnectionBase created = null;
          try
          {
            created = group.GetProvider().OpenConnectionInPool(this, options, owner);
          }
          finally
          {
            lock (this)
            {
              all.Remove(null);
              if (created != null)
              {
                all.Add(created);
                generations[created] = clearGeneration;
              }
            }
          }
          // A new item sits "in the pool" (count 1) until AcquireConnection assigns it.
          return created;
        }
        int wait = (int)Math.Max(0, (deadline - DateTime.UtcNow).TotalMilliseconds);
        if (wait == 0)
          return null;
        lock (this)
        {
          if (idle.Count == 0 && all.Count >= key.MaxPoolSize)
            Monitor.Wait(this, Math.Min(wait, 500));
        }
      }
    }

    private bool IsExpired(ProviderConnectionBase item)
    {
      int lifetime = group.Key.ConnectionLifetime;
      if (lifetime > 0 && (DateTime.UtcNow - item.CreationTime).TotalSeconds > lifetime)
        return true;
      int generation;
      return item.IsMarkedForRemoval || (generations.TryGetValue(item, out generation) && generation != clearGeneration);
    }

    private void Drop(ProviderConnectionBase item)
    {
      all.Remove(item);
      generations.Remove(item);
      try
      {
        item.Destroy();
      }
      catch (Exception)
      {
      }
    }

    /// <summary>A connection comes back to the pool; an expired one is closed instead.</summary>
    public void ReturnConnection(ProviderConnectionBase item)
    {
      lock (this)
      {
        if (IsExpired(item) || all.Count > group.Key.MaxPoolSize)
          Drop(item);
        else
          idle.Push(item);
        Monitor.PulseAll(this);
      }
    }

    /// <summary>A connection that failed while being handed out leaves the pool for good.</summary>
    public void Release(ProviderConnectionBase item)
    {
      lock (this)
      {
        all.Remove(item);
        generations.Remove(item);
        Monitor.PulseAll(this);
      }
    }

    public void OnConnectionMarked()
    {
    }

    public void Clear()
    {
      Clear(false);
    }

    /// <summary>Closes the idle connections; the ones in use are closed when they come back.</summary>
    public void Clear(bool clearInUse)
    {
      List<ProviderConnectionBase> toClose;
      lock (this)
      {
        clearGeneration++;
        toClose = new List<ProviderConnectionBase>(idle);
        idle.Clear();
        foreach (ProviderConnectionBase item in toClose)
        {
          all.Remove(item);
          generations.Remove(item);
        }
        Monitor.PulseAll(this);
      }
      foreach (ProviderConnectionBase item in toClose)
      {
        try
        {
          item.Destroy();
        }
        catch (Exception)
        {
        }
      }
    }
  }
}
