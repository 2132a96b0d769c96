using System;
using System.Collections;
using System.Collections.Generic;

namespace CryptoTransforms
{
  /// <summary>
  /// The commands and readers a connection hands out, held weakly, so the connection can close
  /// them when it closes.
  /// </summary>
  internal class TrackedObjectSet : IEnumerable
  {
    private readonly Dictionary<int, WeakReference> items = new Dictionary<int, WeakReference>();

    public void Add(object item, int hash)
    {
      lock (items)
        items[hash] = new WeakReference(item);
    }

    public void Remove(object key)
    {
      lock (items)
      {
        if (key is int)
          items.Remove((int)key);
        else if (key != null)
          items.Remove(key.GetHashCode());
      }
    }

    public void Clear()
    {
      lock (items)
        items.Clear();
    }

    /// <summary>Tells the tracked object with this hash that its connection changed (count 0: it is closing).</summary>
    public void Notify(int hash, int count, ProviderConnectionBase connection)
    {
      WeakReference reference;
      lock (items)
      {
        if (!items.TryGetValue(hash, out reference))
          return;
      }
      IDisposable target = reference.Target as System.Data.IDataReader;
      if (target != null && count == 0)
        target.Dispose();
    }

    public IEnumerator GetEnumerator()
    {
      List<object> alive = new List<object>();
      lock (items)
      {
        foreach (WeakReference reference in items.Values)
        {
          object target = reference.Target;
          if (target != null)
            alive.Add(target);
        }
      }
      return alive.GetEnumerator();
    }
  }
}
