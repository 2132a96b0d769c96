namespace CryptoTransforms
{
  internal class KeyExchange
  {
  }
}
