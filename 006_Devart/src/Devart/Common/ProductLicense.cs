namespace Devart.Common
{
  internal static class ProductLicense
  {
  }
}
