namespace Devart.Common
{
  internal static class ShacklesSecurity
  {
  }
}
