namespace Devart.DbMonitor
{
  internal enum LogLevel
  {
  }
}
