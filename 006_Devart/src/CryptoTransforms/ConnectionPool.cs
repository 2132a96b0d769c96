namespace CryptoTransforms
{
  internal class ConnectionPool
  {
  }
}
