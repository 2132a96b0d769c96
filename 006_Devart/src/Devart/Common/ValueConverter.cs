namespace Devart.Common
{
  internal static class ValueConverter
  {
  }
}
