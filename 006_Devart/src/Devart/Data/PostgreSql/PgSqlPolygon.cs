namespace Devart.Data.PostgreSql
{
  public class PgSqlPolygon
  {
  }
}
