namespace CryptoTransforms
{
  internal class NetworkConnection
  {
  }
}
