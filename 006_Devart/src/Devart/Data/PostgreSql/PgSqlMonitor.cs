using System;
using System.Data;
using CryptoTransforms;
using Devart.DbForge.Data;
using Devart.DbMonitor;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// The provider's SQL monitor: while a PgSqlMonitor is active, connects, executes, prepares,
  /// commits, rollbacks and errors of every PgSqlConnection are sent to the monitor application.
  /// </summary>
  public class PgSqlMonitor : Devart.Common.DbMonitor
  {
    private static PgSqlMonitor instance;

    public PgSqlMonitor()
    {
    }

    /// <summary>The monitor the provider reports to: the one last activated.</summary>
    internal static PgSqlMonitor GetInstance()
    {
      return instance;
    }

    protected override void OnActivate()
    {
      instance = this;
    }

    protected override void OnDeactivate()
    {
      if (instance == this)
        instance = null;
      base.OnDeactivate();
    }

    private static void Trace(MonitorClientEventType type, MonitorTracePoint point, string description, string sql, object source, int rowsAffected)
    {
      PgSqlMonitor monitor = instance;
      if (monitor == null || !monitor.IsActive)
        return;
      LogEvent logEvent = new LogEvent(type, description, sql, source);
      logEvent.RowsAffected = rowsAffected;
      monitor.Trace(logEvent, point);
    }

    private static void TraceException(Exception exception, object source)
    {
      PgSqlMonitor monitor = instance;
      if (monitor == null || !monitor.IsActive || exception == null)
        return;
      LogEvent logEvent = new LogEvent(MonitorClientEventType.Error, "Error: " + exception.Message, null, source);
      logEvent.ErrorText = exception.Message;
      monitor.Trace(logEvent, MonitorTracePoint.TraceStart);
      monitor.Trace(logEvent, MonitorTracePoint.TraceEnd);
    }

    internal static void OnExecute(MonitorTracePoint point, IDbCommand command, string sql, int rowsAffected)
    {
      Trace(MonitorClientEventType.Execute, point, "Execute", sql, command, rowsAffected);
    }

    internal static void TraceExecute(MonitorTracePoint point, IDbCommand command, string sql, int rowsAffected)
    {
      Trace(MonitorClientEventType.Execute, point, "Execute", sql, command, rowsAffected);
    }

    internal static void TracePrepare(MonitorTracePoint point, IDbCommand command, string sql)
    {
      Trace(MonitorClientEventType.Prepare, point, "Prepare", sql, command, -1);
    }

    internal static void OnDisconnect(MonitorTracePoint point, object connection)
    {
      Trace(MonitorClientEventType.Disconnect, point, "Disconnect", null, connection, -1);
    }

    internal static void OnError(Exception exception, object source)
    {
      TraceException(exception, source);
    }

    internal static void TraceError(Exception exception, object source)
    {
      TraceException(exception, source);
    }

    /// <summary>Reports a commit.</summary>
    internal static void OnCommit(MonitorTracePoint point, object connection)
    {
      Trace(MonitorClientEventType.Commit, point, "Commit", "COMMIT", connection, -1);
    }

    /// <summary>Reports a rollback.</summary>
    internal static void OnRollback(MonitorTracePoint point, object connection)
    {
      Trace(MonitorClientEventType.Rollback, point, "Rollback", "ROLLBACK", connection, -1);
    }
  }
}
