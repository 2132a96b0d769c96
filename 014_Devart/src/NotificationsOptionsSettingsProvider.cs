/*
 * Declares the "ExecutionNotificationsOptions" settings group that both listeners read, and places
 * it in the options dialog through attributes alone. The class body is empty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Shell;
using Devart.DbForge;


[UserSettingsOption("ExecutionNotificationsOptions", Resource = typeof(ExecutionWarningsSR),
Category = "Documents", Name = "UserSettings_NotificationsCaption", Description = "UserSettings_NotificationsDescription")]
[OptionsUserSettingsCategory()]
[UserSettingsProvider(Feature = "NotificationsOptionsPage")]
internal class NotificationsOptionsSettingsProvider : Devart.Shell.Common.UserSettingsProvider
{
    public NotificationsOptionsSettingsProvider()
    {
    }
}
