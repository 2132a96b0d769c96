using System.Data.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Represents the method that will handle an error event with <see cref="PgSqlErrorEventArgs"/>. 
  /// </summary>
  public delegate void PgSqlErrorEventHandler(object sender, PgSqlErrorEventArgs e);
}
