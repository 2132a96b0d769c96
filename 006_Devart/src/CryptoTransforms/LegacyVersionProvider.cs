using System.Data;
using System.Data.Common;

namespace CryptoTransforms
{
  /// <summary>
  /// The inner session of a connection that has none: the Closed and Closing placeholders. It
  /// reports no server and refuses what needs one.
  /// </summary>
  internal class LegacyVersionProvider : ProviderConnectionBase
  {
    public static readonly LegacyVersionProvider Closed = new DbConnectionClosed(ConnectionState.Closed);
    public static readonly LegacyVersionProvider Closing = new DbConnectionClosed(ConnectionState.Closed);

    private readonly ConnectionState state;

    protected LegacyVersionProvider(ConnectionState state) : base(false, false)
    {
      this.state = state;
    }

    public override DbTransaction BeginTransaction(IsolationLevel isolationLevel)
    {
      throw new System.InvalidOperationException(ErrorMessages.GetString("ConnMustOpen"));
    }

    protected override void ResetState(object owner)
    {
    }

    public override string ServerVersion
    {
      get { throw new System.InvalidOperationException(ErrorMessages.GetString("ConnMustOpen")); }
    }

    public override ConnectionState State
    {
      get { return state; }
    }

    public override void Close()
    {
    }
  }
}
