namespace CryptoTransforms
{
  internal enum HostKeyCheckResult
  {
  }
}
