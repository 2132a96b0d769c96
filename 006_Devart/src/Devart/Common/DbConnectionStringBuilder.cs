namespace Devart.Common
{
  public class DbConnectionStringBuilder : System.Data.Common.DbConnectionStringBuilder
  {
  }
}
