namespace Devart.Data.PostgreSql
{
  public class PgSqlParameter : System.Data.Common.DbParameter
  {
  }
}
