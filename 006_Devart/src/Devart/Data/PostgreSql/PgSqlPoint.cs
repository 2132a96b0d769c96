namespace Devart.Data.PostgreSql
{
  public struct PgSqlPoint
  {
  }
}
