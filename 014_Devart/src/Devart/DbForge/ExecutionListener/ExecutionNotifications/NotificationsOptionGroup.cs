/*
 * Declares the persisted notification settings group, registered under the name the options page
 * uses to start and finish editing; each field's DefaultValue is what the page restores on reset.
 */
using System.ComponentModel;
using Devart.Shell;
using Devart.Shell.Common.OptionGroup;


namespace Devart.DbForge.ExecutionListener.ExecutionNotifications
{
	[OptionGroup(Name = "ExecutionNotificationsOptions")]
	[CategoryInfo("General", typeof (GlossaryRes), "General", 18)]
	public class NotificationsOptionGroup : OptionGroup
	{
		[DefaultValue(true)]
		[Persistent]
		public bool EnableNotifications;

		[DefaultValue(10)]
		[Persistent]
		public int NotificationsMinTime;

		[DefaultValue(7)]
		[Persistent]
		public int NotificationsDuration;

		[DefaultValue(true)]
		[Persistent]
		public bool EnableTransactionReminder;
	}
}
