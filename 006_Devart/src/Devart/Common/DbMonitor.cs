using System;
using System.ComponentModel;
using CryptoTransforms;
using Devart.DbForge.Data;
using Devart.DbMonitor;

namespace Devart.Common
{
  /// <summary>
  /// Base of the provider's SQL monitor. While active it sends the provider's events to the
  /// monitor application (localhost:1000 unless Host/Port say otherwise); inactive, it does
  /// nothing. Inactive by default.
  /// </summary>
  public abstract class DbMonitor : Component, IDbMonitor
  {
    private bool isActive;
    private TraceDispatcher dispatcher;

    [DefaultValue(false)]
    public virtual bool IsActive
    {
      get { return isActive; }
      set
      {
        if (isActive == value)
          return;
        isActive = value;
        if (value)
          OnActivate();
        else
          OnDeactivate();
      }
    }

    [DefaultValue("localhost")]
    public string Host
    {
      get { return Dispatcher.Host; }
      set { Dispatcher.Host = value; }
    }

    [DefaultValue(1000)]
    public int Port
    {
      get { return Dispatcher.Port; }
      set { Dispatcher.Port = value; }
    }

    internal TraceDispatcher Dispatcher
    {
      get
      {
        if (dispatcher == null)
          dispatcher = new TraceDispatcher();
        return dispatcher;
      }
    }

    protected virtual void OnActivate()
    {
    }

    protected virtual void OnDeactivate()
    {
      if (dispatcher != null)
        dispatcher.Dispose();
    }

    /// <summary>Queues an event for the monitor application; Before/Open points start it, After/Close points end it.</summary>
    internal void Trace(LogEvent logEvent, MonitorTracePoint point)
    {
      if (!isActive)
        return;
      bool start = point == MonitorTracePoint.BeforeEvent || point == MonitorTracePoint.NetworkConnectionOpen || point == MonitorTracePoint.TraceStart
        || point == MonitorTracePoint.Connection_OpenInternal_Enter || point == MonitorTracePoint.Connection_CloseToPool_Enter
        || point == MonitorTracePoint.Connection_Deactivate_Enter || point == MonitorTracePoint.Pool_PoolManagerCreate_Enter;
      Dispatcher.Enqueue(logEvent, start ? MonitorTracePoint.TraceStart : MonitorTracePoint.TraceEnd, false);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && dispatcher != null)
        dispatcher.Dispose();
      base.Dispose(disposing);
    }
  }
}
