namespace Devart.DbMonitor
{
  internal enum MonitorClientEventType
  {
    Unknown = 0,
    Connect,
    Disconnect,
    Prepare,
    Execute,
    Error,
    Commit,
    Rollback,
    Custom
  }
}
