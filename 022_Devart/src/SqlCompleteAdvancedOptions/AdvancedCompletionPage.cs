/*
 * Adds an "Advanced" page under the "Completion" options category beneath the text editor
 * settings, inheriting the page's behavior and changing only the default-schema label.
 */
namespace SqlCompleteAdvancedOptions
{
	using Devart.Shell;
	using Devart.DbForge.SqlComplete;

	using Devart.DbForge;

	[Devart.Shell.OptionPageCategory("Completion", Name = "OptionsForm_Completion", Resource = typeof(Devart.DbForge.CommonServicesSR), Parent = "TextEditor", Order = 40)]
	[Devart.Shell.OptionPage(Id = "Advanced", Category = "Completion", Name = "SqlCompleteAdvancedPage", Resource = typeof(Devart.DbForge.SqlCompleteSR), Order = 10)]
	internal class AdvancedCompletionPage : Devart.DbForge.SqlComplete.AdvancedOptionPage
	{
		/// <summary>
		/// Gives the base page the name "SqlCompleteOptions", the same string the list-members page
		/// passes.
		/// </summary>
		public AdvancedCompletionPage()
			: base("SqlCompleteOptions") { }

		/// <summary>
		/// Supplies the localized label text for the include-default-schema option.
		/// </summary>
		protected override string GetIncludeSchemaText()
		{
			return Devart.DbForge.SqlCompleteSR.SqlCompleteAdvancedPage_IncludeDefaultSchema;
		}
	}
}
