/*
 * Registers menu popup controls and popup command bars with the shell's command bar service, using
 * strings fetched by numeric key from StringLookup. RegisterCommandBars3 adds some entries on
 * every call and others only when the feature service reports a keyed feature as available.
 * RegisterStandaloneCommands adds two more, and only when the host IDE is Visual Studio. The two
 * methods share no state beyond the ServiceManager services they read.
 */
using System;
using Devart.DbForge;
using Devart.Shell;
using StringResources;

namespace CommandBarRegistration
{
	internal partial class CommandBarInitializer
	{
		/// <summary>
		/// The four calls ahead of the feature checks run on every call. They register two popup
		/// keys, and each key is added twice, once with each of two different fourth-argument keys.
		/// </summary>
		public static void RegisterCommandBars3() {
			var commandsService = ServiceManager.CommandBars;
			commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6772), StringLookup.GetString(6798), StringLookup.GetString(4124), 1510, null, CommandBarItemFlags.None);
			commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6818), StringLookup.GetString(6798), StringLookup.GetString(4124), 1520, null, CommandBarItemFlags.None);
			commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6772),
				StringLookup.GetString(6798), StringLookup.GetString(4916), 554, null, CommandBarItemFlags.None);
			commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6818),
				StringLookup.GetString(6798), StringLookup.GetString(4916), 555, null, CommandBarItemFlags.None);

			// Everything in this block depends on one feature. The inner check further gates the
			// popup bar titled from LanguageServiceSR, so that bar is added only when both
			// features are available.
			if (ServiceManager.Features.IsAvailable(StringLookup.GetString(6848)))
			{
				if (ServiceManager.Features.IsAvailable(StringLookup.GetString(6872)))
					commandsService.AddCommandBar(CommandBarType.Popup, LanguageServiceSR.ActiveFormatProfileCmdText, LanguageServiceSR.ActiveFormatProfileCmdText, StringLookup.GetString(6914), 530, true, StringLookup.GetString(6872), StringLookup.GetString(6798), Guid.Empty);
				// The key passed third here is the one that the calls at 23, 27, 29 and 32 pass as
				// their fourth argument. All of these calls sit under the same outer feature
				// check.
				commandsService.AddCommandBar(CommandBarType.Popup, StringLookup.GetString(6914), StudioSR.MenuPopupFormatText, StringLookup.GetString(4136), 800, false, null, null, Guid.Empty);
				// Keys 6948 and 7014 are each added three times and 6980 twice, with a different
				// fourth argument and number each time.
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6948), StringLookup.GetString(6798), StringLookup.GetString(4124), 2110, null, CommandBarItemFlags.None);
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6948), StringLookup.GetString(6798), StringLookup.GetString(4916), 501, null, CommandBarItemFlags.None);
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6948), StringLookup.GetString(6798), StringLookup.GetString(6914), 10, null, CommandBarItemFlags.None);
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6980), StringLookup.GetString(6798), StringLookup.GetString(4916), 502, null, CommandBarItemFlags.None);
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(6980), StringLookup.GetString(6798), StringLookup.GetString(6914), 20, null, CommandBarItemFlags.None);
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(7014), StringLookup.GetString(6798), StringLookup.GetString(4124), 2111, null, CommandBarItemFlags.None);
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(7014), StringLookup.GetString(6798), StringLookup.GetString(4916), 503, null, CommandBarItemFlags.None);
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(7014), StringLookup.GetString(6798), StringLookup.GetString(6914), 30, null, CommandBarItemFlags.None);
			}

			// This runs independently of the block above. The same key is both checked for
			// availability and passed as the popup's first string argument.
			if (ServiceManager.Features.IsAvailable(StringLookup.GetString(7062)))
				commandsService.AddBarControl(CommandBarControlType.MenuPopup, StringLookup.GetString(7062), StringLookup.GetString(6798), StringLookup.GetString(4264), 30, null, CommandBarItemFlags.None);
		}

		/// <summary>
		/// This method does nothing outside Visual Studio. Inside it, two separate feature checks
		/// each add at most one popup. The two popups share the same second and third string keys
		/// and differ in their first key and number (420 and 410).
		/// </summary>
		public static void RegisterStandaloneCommands()
		{
			if (Devart.Shell.ServiceManager.Shell.IdeType == Devart.Shell.IdeType.VisualStudio) {
				if (Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GetString(7104))) {
					ServiceManager.CommandBars.AddBarControl(
						CommandBarControlType.MenuPopup, 
						StringLookup.GetString(7136), 
						StringLookup.GetString(7176), 
						StringLookup.GetString(7210), 
						420,
						null,
						CommandBarItemFlags.None);
				}

				if (Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GetString(7236))) {
					ServiceManager.CommandBars.AddBarControl(
						CommandBarControlType.MenuPopup, 
						StringLookup.GetString(7272), 
						StringLookup.GetString(7176), 
						StringLookup.GetString(7210), 
						410,
						null,
						CommandBarItemFlags.None);
				}
			}
		}
	}
}
