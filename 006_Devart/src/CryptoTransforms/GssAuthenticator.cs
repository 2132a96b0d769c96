namespace CryptoTransforms
{
  internal class GssAuthenticator
  {
  }
}
