/*
 * Holds help keywords for PostgreSQL dialogs and editors. Each keyword is a compile-time constant
 * made by joining one shared prefix to a dialog name.
 */
using Devart.DbForge;

namespace Devart.DbForge
{
  public sealed class HelpKeywords
  {
    /// <summary>
    /// Each keyword below is built from this prefix, so editing it renames all of them together.
    /// </summary>
    private const string PgSqlPrefix = "Devart.DbForge.PostgreSql.";

    public const string ConnectionEditorGeneral = PgSqlPrefix + "ConnectionEditorGeneral";
    public const string ConnectionEditorAdvanced = PgSqlPrefix + "ConnectionEditorAdvanced";
    public const string ConnectionEditorSecurity = PgSqlPrefix + "ConnectionEditorSecurity";
    public const string ConnectionPrompt = PgSqlPrefix + "ConnectionPrompt";
    public const string ServerBrowseDialog = PgSqlPrefix + "ServerBrowseDialog";
    public const string ParametersEditor = PgSqlPrefix + "ParametersEditor";
    public const string SecurityManager = PgSqlPrefix + "SecurityManager";
    public const string MappingOwnersForm = PgSqlPrefix + "MappingOwnersForm";

    /// <summary>
    /// The private constructor stops instances, because the class only exposes constants.
    /// </summary>
    private HelpKeywords()
    {
    }
  }
}
