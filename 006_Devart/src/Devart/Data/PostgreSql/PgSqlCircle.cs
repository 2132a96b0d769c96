namespace Devart.Data.PostgreSql
{
  public struct PgSqlCircle
  {
  }
}
