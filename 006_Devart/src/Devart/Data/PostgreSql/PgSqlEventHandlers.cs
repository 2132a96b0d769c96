namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Represents the method that will handle an informational message event.
  /// </summary>
  public delegate void PgSqlInfoMessageEventHandler(object sender, PgSqlInfoMessageEventArgs e);

  /// <summary>
  /// Represents the method that will handle an error event of a loader.
  /// </summary>
  public delegate void PgSqlLoaderErrorEventHandler(object sender, PgSqlLoaderErrorEventArgs e);

  /// <summary>
  /// Represents the method that will handle a notification event.
  /// </summary>
  public delegate void PgSqlNotificationEventHandler(object sender, PgSqlNotificationEventArgs e);

  /// <summary>
  /// Represents the method that will handle the RowUpdated event.
  /// </summary>
  public delegate void PgSqlRowUpdatedEventHandler(object sender, PgSqlRowUpdatedEventArgs e);

  /// <summary>
  /// Represents the method that will handle the RowUpdating event.
  /// </summary>
  public delegate void PgSqlRowUpdatingEventHandler(object sender, PgSqlRowUpdatingEventArgs e);

  /// <summary>
  /// Represents the method that will handle an SSH host key confirmation event.
  /// </summary>
  public delegate void SshHostKeyConfirmationHandler(object sender, Devart.Common.SshHostKeyConfirmationEventArgs e);
}
