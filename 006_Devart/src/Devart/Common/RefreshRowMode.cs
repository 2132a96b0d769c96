namespace Devart.Common
{
  public enum RefreshRowMode
  {
  }
}
