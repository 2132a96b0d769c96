namespace Devart.DbForge.CodeAnalysis
{
  /// <summary>
  /// The groups the rules are listed under in the profile dialog.
  /// </summary>
  public enum CodeAnalysisRuleGroup
  {
    Design,
    Naming,
    Performance,
    Deprecated
  }
}
