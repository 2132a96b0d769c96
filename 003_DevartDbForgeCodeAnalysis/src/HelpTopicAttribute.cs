/*
 * Attaches a help prefix and index to a rule option; CodeAnalysisProfile passes them to
 * SetHelpInfo, and the rule's Keyword joins them.
 */
using System;

namespace Devart.DbForge.CodeAnalysis
{
  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true)]
  public class HelpTopicAttribute : Attribute
  {
    public HelpTopicAttribute(string prefix, int helpIndex)
    {
      Prefix = prefix;
      HelpIndex = helpIndex;
    }

    public string Prefix { get; private set; }

    public int HelpIndex { get; private set; }
  }
}
