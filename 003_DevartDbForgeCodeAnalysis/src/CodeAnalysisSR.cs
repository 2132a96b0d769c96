namespace Devart.DbForge
{
  /// <summary>
  /// Texts of the code analysis part.
  /// </summary>
  internal static class CodeAnalysisSR
  {
    public static string AnalyzeCompleteOutputMessage => "Code analysis completed. No issues found.";

    public static string EditRuleProfileDialog_CaptionFeatureName => "Code Analysis Profile";

    public static string DocumentationLink => "Documentation";
  }
}
