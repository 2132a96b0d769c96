namespace Devart.Data.PostgreSql
{
  public class PgSqlDataReader : System.Data.Common.DbDataReader
  {
  }
}
