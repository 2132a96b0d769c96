namespace Devart.Data.PostgreSql
{
  public class PgSqlLoaderErrorEventArgs : System.EventArgs
  {
  }
}
