namespace Devart.DbMonitor
{
  /// <summary>Monitor wire message kinds.</summary>
  internal enum MessageType
  {
    Startup = 0,
    Check,
    Event,
    EventStart,
    EventEnd
  }
}
