namespace Devart.Data.PostgreSql
{
  public struct PgSqlText
  {
  }
}
