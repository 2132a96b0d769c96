using Devart.Data.PostgreSql;
using System.Data.Common;
namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Represents the method that handles the PgSqlDependency.OnChange event.
  /// </summary>
  public delegate void OnChangeEventHandler(object sender, PgSqlTableChangeEventArgs e);

  /// <summary>
  /// Represents the method that handles an error event of a PgSqlDependency.
  /// </summary>
  public delegate void PgSqlDependencyErrorEventHandler(object sender, PgSqlDependencyErrorEventArgs e);
}
