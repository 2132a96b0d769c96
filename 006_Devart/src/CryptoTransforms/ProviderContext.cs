namespace CryptoTransforms
{
  internal class ProviderContext
  {
  }
}
