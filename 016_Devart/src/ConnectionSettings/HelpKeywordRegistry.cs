namespace ConnectionSettings {
  /// <summary>
  /// Registers help keywords.
  /// </summary>
  internal static class HelpKeywordRegistry {
    /// <summary>
    /// Registers the help keywords of the connection editor pages.
    /// </summary>
    internal static void RegisterConnectionEditorKeywords() {
      // Help keywords are registered only when hosted in Visual Studio.
      if (Devart.Shell.ServiceManager.Shell.IdeType != Devart.Shell.IdeType.VisualStudio) {
        return;
      }

      // Each connection editor page keyword is mapped to its help topic number.
      Devart.Shell.Common.CommonHelpKeywords.AddKeywordTable(new System.Collections.Hashtable {
        { "Devart.DbForge.PostgreSql.ConnectionEditorGeneral", 146 },
        { "Devart.DbForge.PostgreSql.ConnectionEditorAdvanced", 147 },
        { "Devart.DbForge.PostgreSql.ConnectionEditorSecurity", 148 },
      });
    }
  }
}
