namespace CryptoTransforms
{
  internal class Token
  {
  }
}
