namespace CryptoTransforms
{
  internal class MpInteger
  {
  }
}
