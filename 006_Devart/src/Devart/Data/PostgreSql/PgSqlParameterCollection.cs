namespace Devart.Data.PostgreSql
{
  public class PgSqlParameterCollection : System.Data.Common.DbParameterCollection
  {
  }
}
