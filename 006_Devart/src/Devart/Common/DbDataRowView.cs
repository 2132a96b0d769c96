namespace Devart.Common
{
  public class DbDataRowView
  {
  }
}
