namespace Devart.Data.PostgreSql
{
  public class PgSqlRowType
  {
  }
}
