namespace Devart.Common
{
  public class ProxyException : System.Exception
  {
  }
}
