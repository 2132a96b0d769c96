namespace CryptoTransforms
{
  internal enum ProtocolState
  {
  }
}
