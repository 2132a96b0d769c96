/*
 * Registers the shared notifications options page under the Documents category at order 70, behind
 * its own feature name, adding no members.
 */
using Devart.Shell;

namespace Devart.DbForge.ExecutionListener.ExecutionNotifications
{
	[EnvironmentOptionPageCategory]
	[DocumentsOptionPageCategory]
	[OptionPage(Id = "Notifications", Category = "Documents", Name = nameof(NotificationsOptionsPage), Resource = typeof(ExecutionWarningsSR), Order = 70
		, Feature = "NotificationsOptionsPage"
		)]
	internal class StudioNotificationsOptionsPage : NotificationsOptionsPage
	{
	}
}
