namespace Devart.Common
{
  internal class LegacyVersionProvider
  {
  }
}
