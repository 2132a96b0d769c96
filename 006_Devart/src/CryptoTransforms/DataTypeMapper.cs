namespace CryptoTransforms
{
  internal static class DataTypeMapper
  {
  }
}
