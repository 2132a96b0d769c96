namespace Devart.DbMonitor
{
  internal class MonitorClient
  {
  }
}
