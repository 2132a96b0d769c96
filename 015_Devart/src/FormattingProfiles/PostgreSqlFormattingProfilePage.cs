using System.ComponentModel;

using Devart.Shell;
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using ServiceManager = Devart.Shell.ServiceManager;

namespace FormattingProfiles
{
	/// <summary>
	/// Implements the Formatting|Profile options page of Options dialog box.
	/// </summary>
	[TextEditorOptionPageCategory]
	[OptionPage(Id = "PageFormattingProfile", Order = 30, Category = "Formatting", Name = "Profiles", Resource = typeof(GlossaryRes), Feature = "FormattingPageStandalone")]
	[FormattingOptionPageCategory]
	sealed class PostgreSqlFormattingProfilePage : FormattingProfileOptionPage
	{
		#region Constructors (1)

		/// <summary>
		/// Creates new instance of <see cref="PostgreSqlFormattingProfilePage"/> class.
		/// </summary>
		public PostgreSqlFormattingProfilePage()
			: base(ServiceManager.GetContainer(Constants.PgSqlProviderId))
		{
		}

		#endregion Constructors
	}
}
