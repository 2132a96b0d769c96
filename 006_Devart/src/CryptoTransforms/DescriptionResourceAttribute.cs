namespace CryptoTransforms
{
  internal class DescriptionResourceAttribute : System.Attribute
  {
  }
}
