using System;

namespace Devart.Common
{
  /// <summary>
  /// Counts the nested uses of a connection and decides, for the outermost one, what to do after
  /// the connection was lost.
  /// </summary>
  public interface ILocalFailoverManager : DisposableUse
  {
    ILocalFailoverManager StartUse();

    ILocalFailoverManager StartUse(bool fireConnErrorEvent);

    RetryMode DoLocalFailoverEvent(object sender, ConnectionLostCause cause, RetryMode retryMode, Exception e);
  }
}
