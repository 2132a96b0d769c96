namespace Devart.DbMonitor
{
  internal enum MonitorClientEventType
  {
  }
}
