namespace Devart.Data.PostgreSql
{
  public struct PgSqlLine
  {
  }
}
