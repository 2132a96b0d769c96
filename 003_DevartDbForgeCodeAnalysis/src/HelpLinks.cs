namespace Devart.DbForge.CodeAnalysis
{
  /// <summary>
  /// Help keywords of the code analysis pages and rules.
  /// </summary>
  internal static class HelpLinks
  {
    public const string CodeAnalysisProfiles = "CodeAnalysisProfiles";

    public const string NewProfileDialog = "CodeAnalysisNewProfileDialog";

    /// <summary>
    /// The rule's help keyword, or null for a rule with no help topic.
    /// </summary>
    public static string GetHelpLink(CodeAnalysisRule rule)
    {
      return rule.Keyword;
    }
  }
}
