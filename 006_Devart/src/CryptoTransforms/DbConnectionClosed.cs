using System.Data;

namespace CryptoTransforms
{
  /// <summary>The placeholder session of a closed connection.</summary>
  internal class DbConnectionClosed : LegacyVersionProvider
  {
    public static readonly LegacyVersionProvider OpenBusy = new DbConnectionClosed(ConnectionState.Connecting);
    public static readonly LegacyVersionProvider PreviouslyOpened = new DbConnectionClosed(ConnectionState.Closed);

    internal DbConnectionClosed(ConnectionState state) : base(state)
    {
    }
  }
}
