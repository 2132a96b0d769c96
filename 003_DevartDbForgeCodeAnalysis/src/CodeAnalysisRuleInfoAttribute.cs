/*
 * Marks a profile field or property as an analysis rule, giving its Id, group, analyzer type and
 * an optional default status that CodeAnalysisProfile reads in SetDefaults.
 */
using System;
using Devart.Shell;

namespace Devart.DbForge.CodeAnalysis
{
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true)]
  public class CodeAnalysisRuleInfoAttribute : Attribute
  {
    /// <summary>
    /// Without a category, the default status is ErrorCategory.Undefined.
    /// </summary>
    public CodeAnalysisRuleInfoAttribute(string ruleId, CodeAnalysisRuleGroup group, Type analyzerType)
      : this(ruleId, group, ErrorCategory.Undefined, analyzerType)
    {
    }

    public CodeAnalysisRuleInfoAttribute(string ruleId, CodeAnalysisRuleGroup group, ErrorCategory category, Type analyzerType)
    {
      // A null analyzer type is accepted; any other type must implement ICodeAnalyzer or
      // ArgumentException is thrown.
      if (analyzerType != null && !typeof(ICodeAnalyzer).IsAssignableFrom(analyzerType))
        throw new ArgumentException();

      RuleId = ruleId;
      Group = group;
      AnalyzerType = analyzerType;
      DefaultStatus = category;
    }

    public string RuleId { get; private set; }

    public ErrorCategory DefaultStatus { get; private set; }

    public CodeAnalysisRuleGroup Group { get; private set; }

    public Type AnalyzerType { get; private set; }
  }
}
