/*
 * Lays out the shell's comparison UI and adds the data generator and documenter commands. Each
 * method first checks one or more feature flags through ServiceManager.Features.
 * RegisterCompareCommands creates one menu bar, one toolbar and two popup-framework bars, then
 * adds check buttons to them by name. Most button lookups are added twice: once to the
 * menu/toolbar pair (7316/7334) and once to the popup pair (7210/7374), with a different order
 * value each time. The other two methods each add one command through ServiceManager.Commands,
 * then place a button for it on bar 4792.
 */
using System;
using Devart.Shell;
using StringLookup = StringResources.StringLookup;

namespace CommandBarRegistration
{
	internal partial class CommandBarInitializer
	{
		public static void RegisterCompareCommands()
		{
			// Both flags are read once and reused below to decide which optional buttons are
			// added.
			bool withSynchronizationMenuItems = ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(7236));
			bool withDataComparisonMenuItems = ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(7104));
			// With neither feature available, the method returns before anything is bound or
			// created, not even the bars.
			if (!withSynchronizationMenuItems && !withDataComparisonMenuItems)
				return;
			ICommandBarService commandBars = ServiceManager.CommandBars;

			// The menu bar lookup 7316 is bound to a UI context with that same lookup value. This
			// happens before the bar itself is added at the AddCommandBar call below.
			ServiceManager.GetService<IUIContextsService>().
				BindCommandBar(StringLookup.GGuloY2Ev2(7316), StringLookup.GGuloY2Ev2(7316));
			// These defaults apply unless either feature checked next is available. In that case
			// the popup bar 7210 is also bound to context 7316, the diff/merge option button is
			// hidden, and the menu height drops from 150 to 22. The height is passed to the menu
			// bar below.
			bool showDiffMergerOptionButton = true;
			string diffAndMergeName = StringLookup.GGuloY2Ev2(1854);
			int height = 150;
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(2154))
				 || Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(1728)))
			{
				Devart.Shell.ServiceManager.GetService<IUIContextsService>().
					BindCommandBar(StringLookup.GGuloY2Ev2(7210), StringLookup.GGuloY2Ev2(7316));
				showDiffMergerOptionButton = false;
				height = 22;
			}

			commandBars.AddCommandBar(CommandBarType.Menu, StringLookup.GGuloY2Ev2(7316),
				GlossaryRes.Comparison, null, height, false, null, null, Guid.Empty);
			// The toolbar gets -1 where the menu gets its computed height.
			commandBars.AddCommandBar(CommandBarType.ToolBar, StringLookup.GGuloY2Ev2(7334), Devart.DbForge.CompareSR.FilterCmdText, null, -1,
				true, null, null, Guid.Empty);

			// The first popup bar carries the diff-and-merge lookup and the option-button flag
			// computed above.
			commandBars.AddCommandBar(CommandBarType.PopupFramework, StringLookup.GGuloY2Ev2(7210), Devart.DbForge.CompareSR.ComparisonDocumentMenu, 
				diffAndMergeName, 550, showDiffMergerOptionButton, null, null, Guid.Empty);
			// This popup bar names 7210 in its fourth argument, the popup bar created just before
			// it, so the two calls must stay in this order.
			commandBars.AddCommandBar(CommandBarType.PopupFramework, StringLookup.GGuloY2Ev2(7374), Devart.DbForge.CompareSR.FilterCmdText,
				StringLookup.GGuloY2Ev2(7210), 520, true, StringLookup.GGuloY2Ev2(7412), StringLookup.GGuloY2Ev2(7448), Guid.Empty);

			// Only this call, the view container and the 8188 menu button pass an extra -1 or 100
			// and CommandBarItemFlags.PossiblyGlobal; the other calls end with null or
			// String.Empty.
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7482), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 410, -1, 
				CommandBarItemFlags.PossiblyGlobal);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(4478), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 420,
				null);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7518), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 430,
				null);
			// Feature 7550 gates the 7582 button here at order 540 and again on popup 7210 at
			// order 630.
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(7550)))
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7582), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 540, null);
			
			// The ButtonPopup nests toolbar 7334 into the menu at order 520. Its last argument
			// matches the toolbar lookup, not null.
			commandBars.AddBarControl(CommandBarControlType.ButtonPopup, StringLookup.GGuloY2Ev2(7412), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 520, 
				StringLookup.GGuloY2Ev2(7334));
			// The toolbar 7334 buttons from here on are repeated on popup 7374 with the same
			// lookups and order values. A change to one set usually needs the same change in the
			// other.
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7634), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 520, null);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7676), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 1010, null);
		    commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7730), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 1020, null);
			// Feature 1906 adds a view container to the menu plus four toolbar buttons at orders
			// 1030–1060. The same four are added to popup 7374 further down under the same check.
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(1906)))
			{
				commandBars.AddBarControl(CommandBarControlType.ViewContainer, StringLookup.GGuloY2Ev2(7776), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 510, 100,
					CommandBarItemFlags.PossiblyGlobal);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7826), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 1030, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7878), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 1040, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7930), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 1050, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7990), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 1060, null);
			}
			// The data-comparison flag gates three toolbar buttons, at 1070, 3010 and 3020. The
			// same flag gates the same three on popup 7374.
			if (withDataComparisonMenuItems)
			{
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8040), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 1070, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8092), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 3010, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8138), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 3020, null);
			}

			// Lookup 8188 goes on the menu at 1030 and on popup 7210 at 640.
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8188), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 1030, -1, 
				CommandBarItemFlags.PossiblyGlobal);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8214), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 
				2010, null);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8266), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7334), 
				2020, null);

			// The popup 7210 gets the same first three button lookups as the menu (7482, 4478,
			// 7518), but at orders 510, 530 and 540 instead of 410, 420 and 430.
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7482), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7210), 510, null);
            commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(4478), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7210), 530, null);
            commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7518), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7210), 540, null);
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(7550)))
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7582), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7210), 630, null);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8188), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7210), 640, null);
			if (withDataComparisonMenuItems)
			{
				// Button 8322 goes on popup 7210 only when data comparison is available, yet it is
				// added to the menu unconditionally at the end of the method.
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8322), StringLookup.GGuloY2Ev2(7448),
				StringLookup.GGuloY2Ev2(7210), 610, null);
			}

			// Popup 7374 mirrors toolbar 7334: the same lookups at 520, 1010 and 1020, followed by
			// the gated groups and the 2010/2020 pair.
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7634), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7374), 520, 
				null);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7676), StringLookup.GGuloY2Ev2(7448), 
				StringLookup.GGuloY2Ev2(7374), 1010, null);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7730), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7374),
				1020, null);
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(1906)))
			{
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7826), StringLookup.GGuloY2Ev2(7448),
					StringLookup.GGuloY2Ev2(7374), 1030, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7878), StringLookup.GGuloY2Ev2(7448),
					StringLookup.GGuloY2Ev2(7374), 1040, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7930), StringLookup.GGuloY2Ev2(7448), 
					StringLookup.GGuloY2Ev2(7374), 1050, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(7990), StringLookup.GGuloY2Ev2(7448), 
					StringLookup.GGuloY2Ev2(7374), 1060, null);
			}
			if (withDataComparisonMenuItems)
			{
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8040), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7374), 1070, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8092), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7374), 3010,
					null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8138), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7374), 
					3020, null);
			}

			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8214), StringLookup.GGuloY2Ev2(7448), 
				StringLookup.GGuloY2Ev2(7374), 2010, null);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8266), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7374), 
				2020, null);

			// These two buttons use 8414 instead of 7448 as their third argument and target bar
			// 8440, which this method does not create. They pass String.Empty rather than null.
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8364), StringLookup.GGuloY2Ev2(8414), 
				StringLookup.GGuloY2Ev2(8440), 340, String.Empty);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8476), StringLookup.GGuloY2Ev2(8414), 
				StringLookup.GGuloY2Ev2(8440), 350, String.Empty);
			// The synchronization flag gates lookup 8518 on both the menu (order 530) and popup
			// 7210 (order 620).
			if (withSynchronizationMenuItems)
			{
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8518), 
					StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 530, null);
				commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8518),
					StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7210), 620, null);
			}
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8322), StringLookup.GGuloY2Ev2(7448), StringLookup.GGuloY2Ev2(7316), 540, 
				null);
		}

		/// <summary>
		/// Does nothing unless feature 8548 is available. It adds command 8578 with order value
		/// 2600, then a check button for the same lookup on bar 4792 at position 900. The feature
		/// lookup 8548 is also passed as the button's third argument.
		/// </summary>
		public static void RegisterDataGeneratorCommand()
		{
			if (!Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(8548)))
				return;
			ICommandBarService commandBars = ServiceManager.CommandBars;

            // The command is added first, then the bar control refers to it by the same lookup
            // 8578.
            ServiceManager.Commands.AddCommand(StringLookup.GGuloY2Ev2(8578), StringLookup.GGuloY2Ev2(922), null,
                Devart.DbForge.DataGeneratorSR.DataGeneratorCommandText, Devart.DbForge.DataGeneratorSR.DataGeneratorCommandToolTipText, 2600, CommandBehaviour.None);
			commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8578), StringLookup.GGuloY2Ev2(8548), 
				StringLookup.GGuloY2Ev2(4792), 900, null);
		}

		/// <summary>
		/// Follows the same pattern as the data generator method, gated by feature 8616. It adds
		/// command 8640 with order value 3000 and a button on bar 4792 at position 910, just after
		/// the data generator's 900. Here the third argument is 922, the same lookup passed as the
		/// command's second argument.
		/// </summary>
		public static void RegisterDocumenterCommand()
		{
			if (!Devart.Shell.ServiceManager.Features.IsAvailable(StringLookup.GGuloY2Ev2(8616)))
				return;
			ICommandBarService commandBars = ServiceManager.CommandBars;

			ServiceManager.Commands.AddCommand(StringLookup.GGuloY2Ev2(8640), StringLookup.GGuloY2Ev2(922), null,
				Devart.DbForge.DocumenterSR.DocumenterCommandText, Devart.DbForge.DocumenterSR.DocumenterCommandToolTipText, 3000, CommandBehaviour.None);
	        commandBars.AddBarControl(CommandBarControlType.CheckButton, StringLookup.GGuloY2Ev2(8640), StringLookup.GGuloY2Ev2(922),
		        StringLookup.GGuloY2Ev2(4792), 910, null);
		}
	}
}
