namespace Devart.DbForge.CodeAnalysis
{
  public static class CodeAnalysisRuleGroupExtensions
  {
    /// <summary>
    /// The caption of a group's node in the profile dialog: the group's name.
    /// </summary>
    public static string GetDisplayText(this CodeAnalysisRuleGroup group)
    {
      return group.ToString();
    }

    /// <summary>
    /// The text shown for a group in the profile dialog: the group's name.
    /// </summary>
    public static string GetDescriptionText(this CodeAnalysisRuleGroup group)
    {
      return group.ToString();
    }
  }
}
