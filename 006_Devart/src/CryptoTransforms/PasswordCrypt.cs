namespace CryptoTransforms
{
  internal static class PasswordCrypt
  {
  }
}
