namespace Devart.Common
{
  public class DbDataSourceEnumerator : System.Data.Common.DbDataSourceEnumerator
  {
  }
}
