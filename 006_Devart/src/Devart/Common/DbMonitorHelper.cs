namespace Devart.Common
{
  internal static class DbMonitorHelper
  {
  }
}
