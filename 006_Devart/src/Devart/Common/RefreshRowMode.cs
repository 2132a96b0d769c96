namespace Devart.Common
{
  public enum RefreshRowMode
  {
    None = 0,
    OnlyNewValues,
    AllValues
  }
}
