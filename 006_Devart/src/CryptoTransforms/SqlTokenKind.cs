namespace CryptoTransforms
{
  internal enum SqlTokenKind
  {
  }
}
