namespace Devart.Common
{
  public abstract class DbConnectionBase : System.Data.Common.DbConnection
  {
  }
}
