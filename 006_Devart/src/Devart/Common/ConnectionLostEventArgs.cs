using System;

namespace Devart.Common
{
  /// <summary>
  /// Raised when local failover finds the connection lost. The handler may change RetryMode:
  /// Fail rethrows, Retry reconnects and repeats the operation, RetryAndRestore also restores
  /// the connection state.
  /// </summary>
  public class ConnectionLostEventArgs : EventArgs
  {
    public ConnectionLostEventArgs(ConnectionLostCause cause, RetryMode retryMode, int attemptNumber, Exception exception)
    {
      Cause = cause;
      RetryMode = retryMode;
      AttemptNumber = attemptNumber;
      Exception = exception;
    }

    public ConnectionLostCause Cause { get; private set; }

    public RetryMode RetryMode { get; set; }

    public int AttemptNumber { get; private set; }

    public Exception Exception { get; private set; }
  }
}
