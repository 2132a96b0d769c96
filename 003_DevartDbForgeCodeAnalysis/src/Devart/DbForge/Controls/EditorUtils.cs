using Devart.DbForge.CodeAnalysis;
using Devart.Shell.Common.Utils;

namespace Devart.DbForge.Controls
{
  /// <summary>
  /// Help of the code analysis editors: the keywords of their topics and the help of a rule.
  /// </summary>
  internal static class EditorUtils
  {
    public static class Topics
    {
      public const string CAControlRulesProfileSettings = "CAControlRulesProfileSettings";
    }

    /// <summary>
    /// Shows the help topic of the rule; a rule with no topic shows nothing.
    /// </summary>
    public static void ShowHelp(CodeAnalysisRule rule)
    {
      string keyword = rule == null ? null : HelpLinks.GetHelpLink(rule);
      if (keyword != null)
        MiscUtils.ShowHelpFromF1Keyword(keyword);
    }
  }
}
