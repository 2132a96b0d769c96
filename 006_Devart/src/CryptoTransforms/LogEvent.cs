using System;
using System.Threading;
using Devart.DbMonitor;

namespace CryptoTransforms
{
  /// <summary>One event for the SQL monitor: what happened, on which object, with which SQL.</summary>
  internal class LogEvent
  {
    private static int lastId;

    private int id;
    private LogLevel level = LogLevel.None;
    private string description = string.Empty;
    private string sql = string.Empty;
    private string objectName = string.Empty;
    private ObjectType objectType = ObjectType.Unknown;
    private MonitorClientEventType eventType = MonitorClientEventType.Custom;
    private string errorText;
    private int rowsAffected = -1;
    private readonly DateTime timeStamp = DateTime.Now;

    public LogEvent()
    {
      id = Interlocked.Increment(ref lastId);
    }

    public LogEvent(MonitorClientEventType eventType, string description, string sql, object source)
      : this()
    {
      this.eventType = eventType;
      this.description = description ?? string.Empty;
      this.sql = sql ?? string.Empty;
      if (source != null)
      {
        objectName = source.GetType().Name + source.GetHashCode();
        objectType = source is System.Data.IDbCommand ? ObjectType.Command : (source is System.Data.IDbConnection ? ObjectType.Connection : ObjectType.Unknown);
      }
    }

    /// <summary>Sets the level.</summary>
    public void SetLevel(LogLevel value) { level = value; }

    /// <summary>Sets the description.</summary>
    public void SetDescription(string value) { description = value ?? string.Empty; }

    /// <summary>The event id.</summary>
    public int GetId() { return id; }

    /// <summary>Sets the event id (the end of an event takes its start's id).</summary>
    public void SetId(int value) { id = value; }

    /// <summary>The description.</summary>
    public string GetDescription() { return description; }

    /// <summary>The SQL text.</summary>
    public string GetSql() { return sql; }

    /// <summary>The object name.</summary>
    public string GetObjectName() { return objectName; }

    public LogLevel Level { get { return level; } }
    public MonitorClientEventType EventType { get { return eventType; } }
    public ObjectType ObjectType { get { return objectType; } }
    public DateTime TimeStamp { get { return timeStamp; } }

    public string ErrorText
    {
      get { return errorText; }
      set { errorText = value; }
    }

    public int RowsAffected
    {
      get { return rowsAffected; }
      set { rowsAffected = value; }
    }
  }
}
