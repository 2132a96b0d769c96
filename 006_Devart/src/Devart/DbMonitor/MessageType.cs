namespace Devart.DbMonitor
{
  internal enum MessageType
  {
  }
}
