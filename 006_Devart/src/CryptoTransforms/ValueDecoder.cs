namespace CryptoTransforms
{
  internal class ValueDecoder
  {
  }
}
