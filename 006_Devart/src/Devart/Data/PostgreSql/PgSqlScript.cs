namespace Devart.Data.PostgreSql
{
  public class PgSqlScript
  {
  }
}
