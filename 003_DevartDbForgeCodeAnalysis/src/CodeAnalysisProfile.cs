/*
 * Base class for a profile of analysis rules, where each rule is an option member of the concrete
 * subclass marked with CodeAnalysisRuleInfoAttribute. SetDefaults builds a CodeAnalysisRule for
 * each marked option, takes its description and message text from the subclass's ResourceManager,
 * and stores it under the option's Id. GetRules and EnumRules read those stored rules back in
 * option order. GetOptionName makes a marked option's name its rule Id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup;
using Devart.Shell.Common.OptionGroup.Profiles;

namespace Devart.DbForge.CodeAnalysis
{
  public abstract class CodeAnalysisProfile : OptionProfile
  {
    /// <summary>
    /// Looked up with the keys RuleId + "_Description" and RuleId + "_Message".
    /// </summary>
    protected abstract ResourceManager ResourceManager { get; }

    protected override string OptionsTag => "RuleOptions";

    protected override string ProfileTag => "AnalysisRuleProfile";

    public override void SetDefaults()
    {
      SetDefaultsInternal();
    }

    private void SetDefaultsInternal()
    {
      foreach (var option in OptionGroupInfo.FromType(GetType()).Options)
      {
        // Options without the attribute are skipped and get no rule here.
        var attr = GetAttribute<CodeAnalysisRuleInfoAttribute>(option.MemberInfo);
        if (attr != null)
        {
          var id = option.Id;
          var description = ResourceManager.GetString(attr.RuleId + "_Description");
          var message = ResourceManager.GetString(attr.RuleId + "_Message");
          var rule = new CodeAnalysisRule(attr.RuleId, description, message, attr.Group, attr.AnalyzerType);
          rule.SetDefaults();
          // A nonzero DefaultStatus overrides the status that rule.SetDefaults set; zero keeps it.
          if (attr.DefaultStatus != 0)
            rule.Status = attr.DefaultStatus;
          var helpTopicAttribute = GetAttribute<HelpTopicAttribute>(option.MemberInfo);
          if (helpTopicAttribute != null)
            rule.SetHelpInfo(helpTopicAttribute.Prefix, helpTopicAttribute.HelpIndex);
          SetValue(id, rule);
        }
      }
    }

    /// <summary>
    /// A null predicate returns the stored value of every option; otherwise only those for which
    /// the predicate returns true.
    /// </summary>
    public List<CodeAnalysisRule> GetRules(Func<CodeAnalysisRule, OptionInfo, bool> filterPredicate = null)
    {
      var rules = new List<CodeAnalysisRule>();
      foreach (var option in OptionGroupInfo.FromType(GetType()).Options)
      {
        var rule = GetValue<CodeAnalysisRule>(option.Id);
        if (filterPredicate == null || filterPredicate(rule, option))
          rules.Add(rule);
      }

      return rules;
    }

    /// <summary>
    /// Stops at the first option for which doAction returns false; a null action does nothing.
    /// </summary>
    public void EnumRules(Func<CodeAnalysisRule, OptionInfo, bool> doAction)
    {
      if (doAction != null)
      {
        var options = OptionGroupInfo.FromType(GetType()).Options;
        foreach (var option in options)
        {
          var rule = GetValue<CodeAnalysisRule>(option.Id);
          if (!doAction(rule, option))
            break;
        }
      }
    }

    /// <summary>
    /// Returns the attribute at the given index among those of type T on the member, inherited ones
    /// included, or null when the index is out of range, e.g. index 0 on a member with no such
    /// attribute.
    /// </summary>
    public static T GetAttribute<T>(MemberInfo info, int index = 0) where T : Attribute
    {
      var customAttributes = info.GetCustomAttributes(typeof(T), true);
      return index >= 0 && index < customAttributes.Length ? (T) customAttributes[index] : default(T);
    }

    protected override string GetOptionName(OptionInfo option)
    {
      var attribute = GetAttribute<CodeAnalysisRuleInfoAttribute>(option.MemberInfo);
      // Options without the rule attribute keep the base name.
      return attribute == null ? base.GetOptionName(option) : attribute.RuleId;
    }
  }
}
