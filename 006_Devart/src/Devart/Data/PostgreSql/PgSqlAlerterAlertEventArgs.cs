namespace Devart.Data.PostgreSql
{
  /// <summary>A notification received on a listened channel.</summary>
  public class PgSqlAlerterAlertEventArgs : System.EventArgs
  {
    internal PgSqlAlerterAlertEventArgs(string eventName, string message, int processId)
    {
      EventName = eventName;
      Message = message;
      ProcessId = processId;
    }

    public string EventName { get; private set; }
    public string Message { get; private set; }
    public int ProcessId { get; private set; }
  }
}
