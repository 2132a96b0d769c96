namespace CryptoTransforms
{
  internal static class ErrorMessages
  {
  }
}
