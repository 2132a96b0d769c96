namespace CryptoTransforms
{
  internal enum AuthenticationType
  {
  }
}
