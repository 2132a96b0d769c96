namespace Devart.Data.PostgreSql
{
  public class PgSqlDataTable : Devart.Common.DbDataTable
  {
  }
}
