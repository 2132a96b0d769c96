namespace Devart.Data.PostgreSql
{
  /// <summary>Named by the loader error handler delegate; no loader is built.</summary>
  public class PgSqlLoaderErrorEventArgs : System.EventArgs
  {
  }
}
