/*
 * Declares five completion option pages (General, Advanced, Alias, List Members and Suggestions)
 * as thin subclasses of shared base pages. Attributes give each page its Id, resource-backed
 * display name and order. Every page except Advanced also names a feature. Each page repeats the
 * same Completion category under TextEditor. Every constructor passes the same
 * "SqlCompleteOptions" name to its base.
 */
using Devart.Shell;
using Devart.DbForge.SqlComplete;

namespace PostgreSqlCompletion
{
  /// <summary>
  /// Unlike the other pages, this one names no Feature in its attribute.
  /// </summary>
  [OptionPage(Id = "Advanced", Category = "Completion", Name = "SqlCompleteAdvancedPage", Resource = typeof(Devart.DbForge.SqlCompleteSR), Order = 10)]
  [OptionPageCategory("Completion", Name = "OptionsForm_Completion", Resource = typeof(Devart.DbForge.CommonServicesSR), Parent = "TextEditor", Order = 40)]
  internal class AdvancedCompletionOptionsPage : AdvancedOptionPage
  {
    public AdvancedCompletionOptionsPage()
      : base("SqlCompleteOptions")
    {
    }

    /// <summary>
    /// Supplies the include-default-schema label from the SqlComplete resource strings instead of
    /// the base text.
    /// </summary>
    protected override string GetIncludeSchemaText()
    {
      return Devart.DbForge.SqlCompleteSR.SqlCompleteAdvancedPage_IncludeDefaultSchema;
    }
  }

  [OptionPage(Id = "Alias", Category = "Completion", Name = "SqlCompleteAliasPage", Resource = typeof(Devart.DbForge.SqlCompleteSR), Order = 20, Feature = "AliasMappingPageStudio")]
  [OptionPageCategory("Completion", Name = "OptionsForm_Completion", Resource = typeof(Devart.DbForge.CommonServicesSR), Parent = "TextEditor", Order = 40)]
  internal class AliasMappingOptionsPage : AliasOptionsPage
  {
    /// <summary>
    /// Besides the shared options name, this base constructor takes a second argument, passed here
    /// as false.
    /// </summary>
    public AliasMappingOptionsPage()
      : base("SqlCompleteOptions", false)
    {
    }
  }

  /// <summary>
  /// General and List Members both name the SqlCompleteStandalone feature.
  /// </summary>
  [OptionPage(Id = "General", Category = "Completion", Name = "SqlCompleteGeneralPage", Resource = typeof(Devart.DbForge.SqlCompleteSR), Order = 0, Feature = "SqlCompleteStandalone")]
  [OptionPageCategory("Completion", Name = "OptionsForm_Completion", Resource = typeof(Devart.DbForge.CommonServicesSR), Parent = "TextEditor", Order = 40)]
  internal class GeneralCompletionOptionsPage : GeneralOptionPage
  {
    public GeneralCompletionOptionsPage()
      : base("SqlCompleteOptions")
    {
    }
  }

  [OptionPage(Id = "ListMembers", Category = "Completion", Name = "SqlCompleteListMembersPage", Resource = typeof(Devart.DbForge.SqlCompleteSR), Order = 30, Feature = "SqlCompleteStandalone")]
  [OptionPageCategory("Completion", Name = "OptionsForm_Completion", Resource = typeof(Devart.DbForge.CommonServicesSR), Parent = "TextEditor", Order = 40)]
  internal class ListMembersCompletionOptionsPage : ListMembersOptionsPage
  {
    public ListMembersCompletionOptionsPage()
      : base("SqlCompleteOptions")
    {
    }
  }

  /// <summary>
  /// This category attribute gives Order 70, while the other four pages give 40 for the same
  /// category.
  /// </summary>
  [OptionPage(Id = "Suggestions", Category = "Completion", Name = "SqlCompleteSuggestionsPage", Resource = typeof(Devart.DbForge.SqlCompleteSR), Order = 70, Feature = "SqlCompleteSuggestionsPage")]
  [OptionPageCategory("Completion", Name = "OptionsForm_Completion", Resource = typeof(Devart.DbForge.CommonServicesSR), Parent = "TextEditor", Order = 70)]
  internal class SuggestionsCompletionOptionsPage : SuggestionsOptionPage
  {
    public SuggestionsCompletionOptionsPage()
      : base("SqlCompleteOptions")
    {
    }
  }
}
