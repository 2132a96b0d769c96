namespace CryptoTransforms
{
  /// <summary>Where the wire protocol conversation stands.</summary>
  internal enum ProtocolState
  {
    Idle = 0,
    Started,
    Authentication,
    ReadyForQuery,
    QueryStart,
    Preparing,
    PreExecute,
    Executing,
    Executed,
    DataReady,
    CursorReady,
    PortalSuspended,
    /// <summary>A suspended portal is one still being fetched from.</summary>
    Fetching = PortalSuspended,
    Ready,
    CopyIn,
    CopyOut
  }
}
