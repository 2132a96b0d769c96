namespace CryptoTransforms
{
  internal class PoolGroup
  {
  }
}
