namespace CryptoTransforms
{
  internal class ContextRegistry
  {
  }
}
