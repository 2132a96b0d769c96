using System;
using CryptoTransforms;
using Devart.DbForge.Data;
using Devart.DbMonitor;

namespace Devart.Common
{
  /// <summary>Reports the pool and connection steps to a provider's monitor, only while it is active.</summary>
  internal static class DbMonitorHelper
  {
    public static void DbMsgTrace(DbMonitor monitor, MonitorTracePoint point, params object[] args)
    {
      if (monitor == null || !monitor.IsActive)
        return;
      object source = args.Length > 0 ? args[0] : null;
      string text = args.Length > 1 ? args[1] as string : null;
      monitor.Trace(new LogEvent(MonitorClientEventType.Connect, point.ToString(), text, source), point);
    }

    public static void DbMsgTrace(DbMonitor monitor, Exception exception, object source)
    {
      if (monitor == null || !monitor.IsActive)
        return;
      LogEvent logEvent = new LogEvent(MonitorClientEventType.Error, "Error", exception.Message, source);
      logEvent.ErrorText = exception.Message;
      monitor.Trace(logEvent, MonitorTracePoint.TraceStart);
      monitor.Trace(logEvent, MonitorTracePoint.TraceEnd);
    }
  }
}
