using System.Threading;

namespace CryptoTransforms
{
  /// <summary>
  /// The pool counters of a provider: plain in-memory counts (no operating system performance
  /// counters).
  /// </summary>
  internal class ProviderContext
  {
    internal class Counter
    {
      private int value;

      public int Value
      {
        get { return value; }
      }

      public void Increment()
      {
        Interlocked.Increment(ref value);
      }

      public void Decrement()
      {
        Interlocked.Decrement(ref value);
      }
    }

    private volatile bool active;

    public readonly Counter HardConnects = new Counter();
    public readonly Counter HardDisconnects = new Counter();
    public readonly Counter SoftDisconnects = new Counter();
    public readonly Counter PooledConnections = new Counter();
    public readonly Counter NonPooledConnections = new Counter();
    public readonly Counter ActiveConnections = new Counter();

    public bool IsActive()
    {
      return active;
    }

    public void Activate()
    {
      active = true;
    }
  }
}
