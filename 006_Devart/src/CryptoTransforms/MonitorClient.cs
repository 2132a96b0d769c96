using System;
using System.Diagnostics;
using Devart.DbMonitor;

namespace CryptoTransforms
{
  /// <summary>Sends monitor events to the monitor application at Host:Port over the wire messages.</summary>
  internal class MonitorClient : IDisposable
  {
    private readonly SocketMessagePacker packer = new SocketMessagePacker();
    private string clientName;

    public string Host
    {
      get { return packer.Host; }
      set { packer.Host = value; }
    }

    public int Port
    {
      get { return packer.Port; }
      set { packer.Port = value; }
    }

    /// <summary>Sets the name the client introduces itself with.</summary>
    public void SetClientName(string name)
    {
      clientName = name;
    }

    /// <summary>Connects and sends the startup message.</summary>
    public void Connect()
    {
      if (!packer.Open())
        throw new InvalidOperationException("The monitor is not reachable.");
      StartupMessage startup = new StartupMessage();
      startup.ExeName = clientName ?? Process.GetCurrentProcess().ProcessName;
      startup.TimeStamp = DateTime.Now;
      packer.WriteMessage(startup);
    }

    /// <summary>Sends the start of an event.</summary>
    public void SendEventStart(LogEvent logEvent)
    {
      EventStartMessage message = new EventStartMessage();
      message.EventID = logEvent.GetId();
      message.EventType = logEvent.EventType;
      message.Description = logEvent.GetDescription();
      message.TimeStamp = logEvent.TimeStamp;
      message.StartTime = Environment.TickCount;
      message.ObjectName = logEvent.GetObjectName();
      message.ObjectType = logEvent.ObjectType;
      message.Sql = logEvent.GetSql();
      Send(message);
    }

    /// <summary>Sends the end of an event.</summary>
    public void SendEventEnd(LogEvent logEvent)
    {
      EventEndMessage message = new EventEndMessage();
      message.EventID = logEvent.GetId();
      message.EventType = logEvent.EventType;
      message.Description = logEvent.GetDescription();
      message.TimeStamp = logEvent.TimeStamp;
      message.EndTime = Environment.TickCount;
      message.Failed = logEvent.ErrorText != null ? 1 : 0;
      message.ErrorText = logEvent.ErrorText;
      message.RowsAffected = logEvent.RowsAffected;
      Send(message);
    }

    private void Send(MonitorMessage message)
    {
      if (!packer.IsActive)
        throw new InvalidOperationException("The monitor connection is closed.");
      packer.WriteMessage(message);
    }

    /// <summary>Disconnects from the monitor.</summary>
    public void Disconnect()
    {
      packer.Close();
    }

    public void Dispose()
    {
      packer.Dispose();
    }
  }
}
