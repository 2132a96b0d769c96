/*
 * Adds a "ListMembers" page to the same "Completion" category; its Order of 30 places it after the
 * advanced page's 10, and all behavior is inherited.
 */
namespace SqlCompleteListMembersOptions
{
	using Devart.Shell;
	using Devart.DbForge.SqlComplete;

	using Devart.DbForge;

	/// <summary>
	/// This category attribute is identical to the one on the advanced page.
	/// </summary>
	[Devart.Shell.OptionPageCategory("Completion", Name = "OptionsForm_Completion", Resource = typeof(Devart.DbForge.CommonServicesSR), Parent = "TextEditor", Order = 40)]
	[Devart.Shell.OptionPage(Id = "ListMembers", Category = "Completion", Name = "SqlCompleteListMembersPage", Resource = typeof(Devart.DbForge.SqlCompleteSR), Order = 30, Feature = "SqlCompleteStandalone")]
	internal class ListMembersCompletionPage : Devart.DbForge.SqlComplete.ListMembersOptionsPage
	{
		public ListMembersCompletionPage()
			: base("SqlCompleteOptions") { }
	}
}
