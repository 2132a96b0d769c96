namespace Devart.Data.PostgreSql
{
  public struct PgSqlBox
  {
  }
}
