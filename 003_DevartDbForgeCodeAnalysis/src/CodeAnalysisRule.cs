/*
 * One analysis rule held as an option group. Its identity comes from the constructor, while Status
 * and Enabled are the persisted settings a user can change.
 */
using System;
using System.ComponentModel;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup;

namespace Devart.DbForge.CodeAnalysis
{
  public class CodeAnalysisRule : OptionGroup, ICodeAnalysisRule
  {
    public CodeAnalysisRule(string uid, string description, string message, CodeAnalysisRuleGroup group,
      Type analyzerType)
    {
      Id = uid;
      Description = description;
      Message = message;
      Group = group;
      AnalyzerType = analyzerType;
    }

    public string Id { get; private set; }

    public string Description { get; private set; }

    public string Message { get; private set; }

    public CodeAnalysisRuleGroup Group { get; private set; }

    public Type AnalyzerType { get; private set; }

    [DefaultValue(ErrorCategory.Warning)]
    [Persistent]
    public ErrorCategory Status { get; set; }

    [DefaultValue(true)]
    [Persistent]
    public bool Enabled { get; set; }

    public string Name
    {
      // E.g. Id "R1" with message "Use X" gives "R1: Use X".
      get { return Id + ": " + Message; }
    }

    public string HelpPrefix { get; private set; }

    public int HelpIndex { get; private set; }

    public string Keyword
    {
      // Null until SetHelpInfo gives a non-empty prefix; prefix "SA" with index 5 gives "SA5".
      get { return string.IsNullOrEmpty(HelpPrefix) ? null : HelpPrefix + HelpIndex; }
    }

    public void SetHelpInfo(string helpPrefix, int helpIndex)
    {
      HelpPrefix = helpPrefix;
      HelpIndex = helpIndex;
    }

    public override object Clone()
    {
      // Copies every property, help info included, so the clone can be edited without touching the
      // stored rule.
      return new CodeAnalysisRule(Id, Description, Message, Group, AnalyzerType)
      {
        Status = Status,
        Enabled = Enabled,
        HelpPrefix = HelpPrefix,
        HelpIndex = HelpIndex,
      };
    }

    public override bool Equals(object obj)
    {
      CodeAnalysisRule rule = obj as CodeAnalysisRule;
      // Equality compares only Id, Enabled and Status; description, message, group, analyzer type
      // and help info are ignored.
      return rule != null && rule.Id == Id && rule.Enabled == Enabled && rule.Status == Status;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }
}
