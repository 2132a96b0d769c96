namespace CryptoTransforms
{
  internal class ConnectionOptionsBase
  {
  }
}
