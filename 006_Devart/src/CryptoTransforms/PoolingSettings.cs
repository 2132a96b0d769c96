namespace CryptoTransforms
{
  internal class PoolingSettings
  {
  }
}
