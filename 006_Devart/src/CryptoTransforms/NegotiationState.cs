namespace CryptoTransforms
{
  /// <summary>Named only in signatures of the SSH interfaces; the SSH core that used it is replaced.</summary>
  internal class NegotiationState
  {
  }
}
