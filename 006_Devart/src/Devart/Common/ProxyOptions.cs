namespace Devart.Common
{
  public class ProxyOptions
  {
  }
}
