/*
 * Registers command bars and bar controls with the shell's command bar service, and resolves every
 * string argument at call time through StringResources.StringLookup.GGuloY2Ev2 from an integer
 * key. Most registrations sit behind Features.IsAvailable checks, so what gets registered depends
 * on which feature keys are available when each method runs. The five public static methods share
 * no fields, and each one fetches its services from ServiceManager. RegisterMenuCommandBars
 * creates popup bars that later calls in the same method target by key, and
 * RegisterMainBarControls also binds a bar to UI contexts.
 */
using System;
using Devart.Shell;

namespace CommandBarRegistration
{
	internal partial class CommandBarInitializer
	{
		/// <summary>
		/// Does nothing unless feature key 4008 is available. That same key is the second argument
		/// of both controls and of every BindCommandBar call, so changing it in only one place
		/// separates the gate from what it registers.
		/// </summary>
		public static void RegisterMainBarControls()
		{
			if (!Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4008)))
			{
				return;
			}
			Devart.Shell.ICommandBarService commandBars = Devart.Shell.ServiceManager.CommandBars;
			Devart.Shell.IUIContextsService service = Devart.Shell.ServiceManager.GetService<Devart.Shell.IUIContextsService>();
			// Both controls share keys 4036 and 4008. They differ only in the third key (2230
			// versus 1784) and the integer (1550 versus 220).
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4036), StringResources.StringLookup.GGuloY2Ev2(4008), StringResources.StringLookup.GGuloY2Ev2(2230), 1550, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4036), StringResources.StringLookup.GGuloY2Ev2(4008), StringResources.StringLookup.GGuloY2Ev2(1784), 220, (string)null, CommandBarItemFlags.None);
			// These four bindings run after the controls are added. Each one pairs a different
			// first key (2640, 3372, 2578, 1688) with key 4008.
			service.BindCommandBar(StringResources.StringLookup.GGuloY2Ev2(2640), StringResources.StringLookup.GGuloY2Ev2(4008));
			service.BindCommandBar(StringResources.StringLookup.GGuloY2Ev2(3372), StringResources.StringLookup.GGuloY2Ev2(4008));
			service.BindCommandBar(StringResources.StringLookup.GGuloY2Ev2(2578), StringResources.StringLookup.GGuloY2Ev2(4008));
			service.BindCommandBar(StringResources.StringLookup.GGuloY2Ev2(1688), StringResources.StringLookup.GGuloY2Ev2(4008));
		}

		/// <summary>
		/// Follows the same gate-then-register shape, with key 4070 as both the feature checked and
		/// the second argument of all three controls. There are no UI context bindings here.
		/// </summary>
		public static void RegisterEditorBarControls()
		{
			if (!Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4070)))
			{
				return;
			}
			Devart.Shell.ICommandBarService commandBars = Devart.Shell.ServiceManager.CommandBars;
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4098), StringResources.StringLookup.GGuloY2Ev2(4070), StringResources.StringLookup.GGuloY2Ev2(4124), 2120, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4098), StringResources.StringLookup.GGuloY2Ev2(4070), StringResources.StringLookup.GGuloY2Ev2(4136), 710, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4098), StringResources.StringLookup.GGuloY2Ev2(4070), StringResources.StringLookup.GGuloY2Ev2(4170), 2010, (string)null, CommandBarItemFlags.None);
		}

		/// <summary>
		/// There is no outer feature gate, so the three popups and the unconditional controls are
		/// always registered. The blocks that follow add controls per feature key.
		/// </summary>
		public static void RegisterMenuCommandBars()
		{
			Devart.Shell.ICommandBarService commandBars = Devart.Shell.ServiceManager.CommandBars;
			// Popups are added first, and bar keys 4192 and 4264 reappear below as the third
			// argument of AddBarControl. Display names come from the SqlCompleteSR and StudioSR
			// resource classes rather than the lookup.
			commandBars.AddCommandBar(CommandBarType.Popup, StringResources.StringLookup.GGuloY2Ev2(4192), Devart.DbForge.SqlCompleteSR.EditCodeCompletionBar_DisplayName, StringResources.StringLookup.GGuloY2Ev2(4240), 3040, true, (string)null, (string)null, Guid.Empty);
			commandBars.AddCommandBar(CommandBarType.Popup, StringResources.StringLookup.GGuloY2Ev2(4264), Devart.DbForge.StudioSR.MenuPopupRefactoringText, StringResources.StringLookup.GGuloY2Ev2(4136), 600, true, (string)null, (string)null, Guid.Empty);
			commandBars.AddCommandBar(CommandBarType.Popup, StringResources.StringLookup.GGuloY2Ev2(4308), Devart.DbForge.StudioSR.MenuPopupSettingsText, StringResources.StringLookup.GGuloY2Ev2(4136), 900, true, (string)null, (string)null, Guid.Empty);
			// Seven controls, keys 4346 through 4532 with second key 4372, go into bar 4124 with
			// integers stepping by ten from 510 to 570.
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4346), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4124), 510, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4398), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4124), 520, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4428), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4124), 530, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4450), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4124), 540, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4478), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4124), 550, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4496), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4124), 560, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4532), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4124), 570, (string)null, CommandBarItemFlags.None);
			// The first six of those keys are registered again into popup 4192. Their integers run
			// from 510 to 540 and then jump to 1020 and 1030.
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4346), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4192), 510, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4398), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4192), 520, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4428), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4192), 530, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4450), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4192), 540, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4478), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4192), 1020, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4496), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4192), 1030, (string)null, CommandBarItemFlags.None);
			// Only key 4532 goes into 4136, with integer 510.
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4532), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4136), 510, (string)null, CommandBarItemFlags.None);
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4584)))
			{
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4616), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4136), 410, (string)null, CommandBarItemFlags.None);
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4648), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4136), 430, (string)null, CommandBarItemFlags.None);
			}
			// Feature 1138 gates one control whose second key is 4676 rather than 4372, with
			// integer 5.
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(1138)))
			{
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(2392), StringResources.StringLookup.GGuloY2Ev2(4676), StringResources.StringLookup.GGuloY2Ev2(4136), 5, (string)null, CommandBarItemFlags.None);
			}
			// When 4696 is available, 4724 chooses the layout. If 4724 is available, only 4760 is
			// added, into 4792 with integer 310. Otherwise 4818 goes into both 4192 and 4136, 4760
			// goes into 4792 with 800, and 4848 goes into 1488.
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4696)))
			{
				if (Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4724)))
				{
					commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4760), StringResources.StringLookup.GGuloY2Ev2(4696), StringResources.StringLookup.GGuloY2Ev2(4792), 310, (string)null, CommandBarItemFlags.None);
				}
				else
				{
					commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4818), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4192), 1010, (string)null, CommandBarItemFlags.None);
					commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4818), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4136), 10, (string)null, CommandBarItemFlags.None);
					commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4760), StringResources.StringLookup.GGuloY2Ev2(4696), StringResources.StringLookup.GGuloY2Ev2(4792), 800, (string)null, CommandBarItemFlags.None);
					commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4848), StringResources.StringLookup.GGuloY2Ev2(4696), StringResources.StringLookup.GGuloY2Ev2(1488), 1540, (string)null, CommandBarItemFlags.None);
				}
			}
			// This return ends the whole method when 4884 is unavailable, so anything appended
			// after it would also depend on that feature.
			if (!Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4884)))
			{
				return;
			}
			// Key 4724 is checked again, so one feature decides both this layout and the one
			// inside the 4696 block. The return keeps the two-bar fallback below from also
			// running.
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4724)))
			{
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4884), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4792), 135, (string)null, CommandBarItemFlags.None);
				return;
			}
			// This is the fallback when 4724 is unavailable: key 4884 goes into bar 4916 and into
			// 4264, the popup whose display name comes from MenuPopupRefactoringText.
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4884), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4916), 320, (string)null, CommandBarItemFlags.None);
			commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4884), StringResources.StringLookup.GGuloY2Ev2(4372), StringResources.StringLookup.GGuloY2Ev2(4264), 10, (string)null, CommandBarItemFlags.None);
		}

		/// <summary>
		/// Reads CommandBars from ServiceManager on every call instead of holding it in a local.
		/// </summary>
		public static void RegisterFeatureBarControls()
		{
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(4952)))
			{
				// These calls pass -1 where the other methods pass a null string. The first and
				// third controls start a group with BeginGroup. Both 4952 controls, into bars 3960
				// and 4988, share the integer 585.
				Devart.Shell.ServiceManager.CommandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4952), StringResources.StringLookup.GGuloY2Ev2(4952), StringResources.StringLookup.GGuloY2Ev2(3960), 585, -1, CommandBarItemFlags.BeginGroup);
				Devart.Shell.ServiceManager.CommandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4952), StringResources.StringLookup.GGuloY2Ev2(4952), StringResources.StringLookup.GGuloY2Ev2(4988), 585, -1, CommandBarItemFlags.None);
				// Key 4998 goes into 4136, the same bar targeted by RegisterEditorBarControls and
				// RegisterMenuCommandBars.
				Devart.Shell.ServiceManager.CommandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(4998), StringResources.StringLookup.GGuloY2Ev2(4952), StringResources.StringLookup.GGuloY2Ev2(4136), 985, -1, CommandBarItemFlags.BeginGroup);
			}
		}

		public static void RegisterToolbarControls()
		{
			Devart.Shell.ICommandBarService commandBars = Devart.Shell.ServiceManager.CommandBars;
			if (Devart.Shell.ServiceManager.Features.IsAvailable(StringResources.StringLookup.GGuloY2Ev2(5036)))
			{
				// The gate key 5036 is not reused here, and all four controls use second key 1568.
				// Key 5056 goes into 5094 with 616 and into 5126 with 516, while 5152 uses 716 for
				// both bars.
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(5056), StringResources.StringLookup.GGuloY2Ev2(1568), StringResources.StringLookup.GGuloY2Ev2(5094), 616, (string)null, CommandBarItemFlags.None);
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(5056), StringResources.StringLookup.GGuloY2Ev2(1568), StringResources.StringLookup.GGuloY2Ev2(5126), 516, (string)null, CommandBarItemFlags.None);
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(5152), StringResources.StringLookup.GGuloY2Ev2(1568), StringResources.StringLookup.GGuloY2Ev2(5094), 716, (string)null, CommandBarItemFlags.None);
				commandBars.AddBarControl(CommandBarControlType.Button, StringResources.StringLookup.GGuloY2Ev2(5152), StringResources.StringLookup.GGuloY2Ev2(1568), StringResources.StringLookup.GGuloY2Ev2(5126), 716, (string)null, CommandBarItemFlags.None);
			}
		}
	}
}
