namespace Devart.DbMonitor
{
  internal class LogEvent
  {
  }
}
