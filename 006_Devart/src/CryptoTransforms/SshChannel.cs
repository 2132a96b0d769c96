namespace CryptoTransforms
{
  internal class SshChannel
  {
  }
}
