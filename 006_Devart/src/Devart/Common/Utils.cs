namespace Devart.Common
{
  internal static class Utils
  {
  }
}
