namespace CryptoTransforms
{
  internal static class EncodingProvider
  {
  }
}
