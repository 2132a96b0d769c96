namespace Devart.Common
{
  public enum RetryMode
  {
  }
}
