/*
 * Registers the shared notifications options page for the add-in feature, with display order 3 and
 * no category.
 */
using Devart.Shell;

namespace Devart.DbForge.ExecutionListener.ExecutionNotifications
{
	[OptionPage(Id = "Notifications", Name = nameof(NotificationsOptionsPage), Resource = typeof(ExecutionWarningsSR), Order = 3
		, Feature = "SqlCompleteAddinNotificationsOptionsPage"
		)]
	internal class AddinNotificationsOptionsPage : NotificationsOptionsPage
	{
	}
}
