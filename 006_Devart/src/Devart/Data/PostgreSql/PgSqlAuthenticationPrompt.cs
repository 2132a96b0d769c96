namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// Represents the method that will handle the PgSqlConnection.AuthenticationPrompt event.
  /// </summary>
  public delegate void PgSqlAuthenticationPromptHandler(object sender, PgSqlAuthenticationPromptEventArgs e);
}
