namespace CryptoTransforms
{
  internal static class SshSessionFactory
  {
  }
}
