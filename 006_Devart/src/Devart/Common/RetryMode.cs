namespace Devart.Common
{
  /// <summary>What the local failover handler decides after a lost connection.</summary>
  public enum RetryMode
  {
    Fail = 0,
    NoRetry,
    Retry,
    RetryAndRestore
  }
}
