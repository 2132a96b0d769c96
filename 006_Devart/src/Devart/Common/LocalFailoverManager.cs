/*
 * Counts nested uses of one connection's failover handling so that only the outermost user reacts
 * to a lost connection. StartUse increments the count and returns the same object, and Dispose
 * decrements it. The retry mode, the reconnect attempt count and the error-event flag are kept
 * across nested uses until the count falls back to zero.
 */
using System;

using Devart.Data;

namespace Devart.Common
{
  internal class LocalFailoverManager : ILocalFailoverManager, IDisposable
  {
    private DbConnectionBase connection;
    private int usersCount = 0;
    private RetryMode retryMode = RetryMode.NoRetry;
    private int reconnectAttempts = 0;
    private bool fireConnErrorEvent = false;

    internal LocalFailoverManager(DbConnectionBase connection)
    {
      this.connection = connection;
    }

    #region ILocalFailoverManager Members

    public ILocalFailoverManager StartUse()
    {
      return StartUse(false);
    }

    public ILocalFailoverManager StartUse(bool fireConnErrorEvent)
    {
      usersCount++;
      // Only the first, outermost user decides whether the connection error event is raised.
      if (usersCount <= 1)
        this.fireConnErrorEvent = fireConnErrorEvent;
      return this;
    }

    public RetryMode DoLocalFailoverEvent(object sender, ConnectionLostCause cause, RetryMode retryMode, Exception e)
    {
      // Once any user asks for RetryAndRestore, that mode sticks until the last Dispose.
      if (this.retryMode == RetryMode.NoRetry && retryMode == RetryMode.RetryAndRestore)
        this.retryMode = RetryMode.RetryAndRestore;

      if (usersCount <= 1)
        return connection.DoLocalFailoverEvent(sender, cause, this.retryMode == RetryMode.RetryAndRestore ? this.retryMode : retryMode, e, ref reconnectAttempts, fireConnErrorEvent);

      // Nested users do not handle the failure themselves and just report RetryAndRestore.
      return RetryMode.RetryAndRestore;
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      usersCount--;
      if (usersCount == 0)
      {
        retryMode = RetryMode.NoRetry;
        reconnectAttempts = 0;
        fireConnErrorEvent = false;
      }
    }

    #endregion
  }

}
