using System.Data.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Represents the method that handles the Alert event of a PgSqlAlerter class.
  /// </summary>
  public delegate void PgSqlAlerterAlertEventHandler(object sender, PgSqlAlerterAlertEventArgs e);

  /// <summary>
  /// Represents the method that handles the Error event of a PgSqlAlerter class.
  /// </summary>
  public delegate void PgSqlAlerterErrorEventHandler(object sender, PgSqlAlerterErrorEventArgs e);

  /// <summary>
  /// Represents the method that handles the Stopped event of a PgSqlAlerter class.
  /// </summary>
  public delegate void PgSqlAlerterStoppedEventHandler(object sender, PgSqlAlerterStoppedEventArgs e);
}
