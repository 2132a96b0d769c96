namespace Devart.Common
{
  /// <summary>What was going on when the connection was lost.</summary>
  public enum ConnectionLostCause
  {
    Connect = 0,
    Execute,
    Transaction,
    RecoverableTransaction,
    Other
  }
}
