namespace Devart.Data.PostgreSql
{
  public struct PgSqlLSeg
  {
  }
}
