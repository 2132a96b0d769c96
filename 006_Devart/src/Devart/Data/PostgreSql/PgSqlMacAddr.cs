namespace Devart.Data.PostgreSql
{
  public struct PgSqlMacAddr
  {
  }
}
