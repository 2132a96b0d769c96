using System;

namespace Devart.Data.PostgreSql
{
  /// <summary>An error while listening for notifications.</summary>
  public class PgSqlAlerterErrorEventArgs : EventArgs
  {
    internal PgSqlAlerterErrorEventArgs(Exception alerterException)
    {
      AlerterException = alerterException;
    }

    public Exception AlerterException { get; private set; }

    /// <summary>Set by a handler to stop listening.</summary>
    public bool Terminated { get; set; }
  }
}
