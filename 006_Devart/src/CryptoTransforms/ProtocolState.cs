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
    Fetching,
    DataReady,
    CursorReady,
    PortalSuspended,
    Ready,
    CopyIn,
    CopyOut
  }
}
