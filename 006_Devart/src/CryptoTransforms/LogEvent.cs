namespace CryptoTransforms
{
  internal class LogEvent
  {
  }
}
