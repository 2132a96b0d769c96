namespace CryptoTransforms
{
  internal class TrackedObjectSet
  {
  }
}
