namespace CryptoTransforms
{
  internal enum NegotiationKind
  {
  }
}
