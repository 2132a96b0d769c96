namespace CryptoTransforms
{
  internal class MonitorClient
  {
  }
}
