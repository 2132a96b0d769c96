namespace Devart.Data.PostgreSql
{
  public class PgSqlTransaction : System.Data.Common.DbTransaction
  {
  }
}
