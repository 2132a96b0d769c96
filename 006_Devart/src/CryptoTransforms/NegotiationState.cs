namespace CryptoTransforms
{
  internal class NegotiationState
  {
  }
}
