namespace CryptoTransforms
{
  internal class SshSession
  {
  }
}
