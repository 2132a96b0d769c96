namespace CryptoTransforms
{
  internal static class CryptoUtils
  {
  }
}
