namespace Devart.Data.PostgreSql
{
  public class PgSqlPath
  {
  }
}
