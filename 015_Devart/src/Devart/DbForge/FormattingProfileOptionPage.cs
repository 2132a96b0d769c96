using Devart.Shell;
using Devart.Shell.Common.OptionGroup.Profiles;

namespace Devart.DbForge
{
	/// <summary>
	/// The options page that lists the formatting profiles of a provider.
	/// </summary>
	public class FormattingProfileOptionPage : ProfileOptionPage
	{
		public FormattingProfileOptionPage(IIocContainer container)
			: base(container)
		{
		}
	}
}
