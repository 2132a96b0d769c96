/*
 * Registers the ExecutionNotificationsOptions group as a user-settings entry under Documents,
 * gated by the NotificationsOptionsPage feature, with its caption and description taken from
 * resources.
 */
using System.ComponentModel.Composition;
using Devart.Shell;
using Devart.DbForge.ExecutionListener.Interfaces;

namespace ExecutionListenerInternals
{
  [OptionsUserSettingsCategory]
  [UserSettingsProvider(Feature = "NotificationsOptionsPage")]
  [UserSettingsOption("ExecutionNotificationsOptions", Category="Documents", Name="UserSettings_NotificationsCaption", Description="UserSettings_NotificationsDescription", Resource = typeof(Devart.DbForge.ExecutionWarningsSR))]
  class NotificationsSettingsProvider : Devart.Shell.Common.UserSettingsProvider
  {
  }
}
