/*
 * Customizes a studio shell's feature list, commands and first-idle startup. InitializeFeatures
 * registers feature keys that later checks test. InitializeCommands adds commands and toolbar
 * controls, and RegisterCommandHandlers binds handlers to them under the same feature and
 * ShouldRegisterCommand conditions. Once the UI is idle, OnFirstIdle fixes the active window, then
 * either opens the requested files or runs the configured startup action, and finally offers to
 * add a connection when none exists. State is shared through ServiceManager services; the class
 * declares no fields.
 */
using System;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Studio;
using FjbLEkEiSVyJ8wknVs6;
using lrNthfmEsrc4bJNryKs;
using QXBHpREBkpd6rV1T0AW;
using ynT2Ttxuv4jiZ4nddI;

namespace AppShell
{
	internal class MainShell : StudioShell
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MainShell(StudioInitParameters initParameters)
			: base(initParameters)
		{
		}

		/// <summary>
		/// The wait indicator covers both the lookup and the run, and the finally block stops it
		/// even if either throws. The command runs only when it is found, UpdateCommand returns the
		/// default CommandStatus, and the command then reports Enabled; in every other case nothing
		/// is invoked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void InvokeStartCommand()
		{
            ServiceManager.Wait.Start();

            try
            {
                var svc = ServiceManager.Commands;
                // The + 0 appends the character '0' to the first looked-up string before the
                // search.
                var cmd = svc.FindCommand(StringTable.vfuGVmhmZc(10002) + 0, StringTable.vfuGVmhmZc(9520));

                if (cmd != null && svc.UpdateCommand(cmd, null) == default(CommandStatus))
                {
                    if (cmd.Enabled)
                        svc.InvokeCommand(cmd, null);
                }
            }
            finally
            {
                ServiceManager.Wait.Stop();
            }
        }

		/// <summary>
		/// Copies the default layout resource location from the start-up parameters into a new
		/// SettingsController; the explicit cast throws InvalidCastException if InitParameters
		/// holds another type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override StudioUserSettingsController CreateSettingsController()
		{
			StudioInitParameters studioInitParameters = (StudioInitParameters)InitParameters;
			return new SettingsController
			{
				DefaultLayoutResourceAssembly = studioInitParameters.DefaultLayoutResourceAssembly,
				DefaultLayoutResourceName = studioInitParameters.DefaultLayoutResourceName
			};
		}

		/// <summary>
		/// Calls the base first, then adds eleven keys; the lookup 1814 key is the one OnFirstIdle
		/// and InitializeCommands test to gate start page handling.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void InitializeFeatures(IFeaturesContainer container)
		{
			base.InitializeFeatures(container);
			container.AddFeature(StringTable.vfuGVmhmZc(5396));
			container.AddFeature(StringTable.vfuGVmhmZc(18164));
			container.AddFeature(StringTable.vfuGVmhmZc(18180));
			container.AddFeature(StringTable.vfuGVmhmZc(18202));
			container.AddFeature(StringTable.vfuGVmhmZc(18226));
			container.AddFeature(StringTable.vfuGVmhmZc(18248));
			container.AddFeature(StringTable.vfuGVmhmZc(18310));
			container.AddFeature(StringTable.vfuGVmhmZc(16556));
			container.AddFeature(StringTable.vfuGVmhmZc(18336));
			container.AddFeature(StringTable.vfuGVmhmZc(18364));
			container.AddFeature(StringTable.vfuGVmhmZc(1814));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnFirstIdle()
		{
			SetUnknownActiveWindowWorkaround();
			// The stored option is cast to StartupAction and may hold a value with no case below,
			// which the default branch repairs.
			StartupAction startPageOpeningState = (StartupAction)ServiceManager.Options.GetValue(StringTable.vfuGVmhmZc(4886), StringTable.vfuGVmhmZc(16466));
			if (ServiceManager.Features.IsAvailable(StringTable.vfuGVmhmZc(1814)))
			{
				// When both features are available, the stored choice is replaced by
				// RecentActiveDocument for this run, so the start page is made a tab and
				// activated.
				if (ServiceManager.Features.IsAvailable(StringTable.vfuGVmhmZc(16496)))
				{
					startPageOpeningState = StartupAction.RecentActiveDocument;
				}
				if (startPageOpeningState == StartupAction.RecentActiveDocument)
				{
					IToolWindow toolWindow = ServiceManager.Windows.FindToolWindow(ToolWindows.StartPage);
					if (toolWindow != null)
					{
						toolWindow.Tabbed = true;
						toolWindow.Activate();
					}
				}
			}
			// Files passed to the shell take priority, and when any exist the startup action
			// switch is skipped. Each file OpenFile fails to open triggers a license check, but
			// only if ProductInfo implements ILicenseInfo.
			if (base.FilesToOpen != null && base.FilesToOpen.Count > 0)
			{
				foreach (string item in base.FilesToOpen)
				{
					if (!OpenFile(item, null))
					{
						(base.ProductInfo as ILicenseInfo)?.ValidateLicense(true);
					}
				}
			}
			else
			{
				bool handled = false;
				// Runs at most twice while the option's default stays the same. The default branch
				// replaces an unmatched action with the default, saves it and loops. If the
				// default also has no case, it equals the current value on the second pass and the
				// loop ends.
				while (!handled)
				{
					// The license check runs on each pass except for the two comparison actions
					// that use CompareCommandGroup.
					if (startPageOpeningState != StartupAction.SchemaComparisonDocument2 && startPageOpeningState != StartupAction.DataComparisonDocument2)
					{
						(base.ProductInfo as ILicenseInfo)?.ValidateLicense(true);
					}
					handled = true;
					// RecentActiveDocument has no case here, so after the start-page handling
					// above it also reaches the default branch.
					switch (startPageOpeningState)
					{
					case StartupAction.DoNotDisplay:
						break;
					case StartupAction.DesignDocument:
						if (ServiceManager.Modules.IsModuleRegistered(CommonModules.ProjectsGuid))
						{
							InvokeStartCommand();
						}
						break;
					case StartupAction.SchemaComparisonDocument:
						// Each comparison case wraps its command in the wait indicator; a break
						// inside try still runs finally, so Stop always follows Start.
						ServiceManager.Wait.Start();
						try
						{
							ServiceManager.Commands.InvokeCommand(StringTable.vfuGVmhmZc(600), StringTable.vfuGVmhmZc(616), null);
							break;
						}
						finally
						{
							ServiceManager.Wait.Stop();
						}
					case StartupAction.DataComparisonDocument:
						ServiceManager.Wait.Start();
						try
						{
							ServiceManager.Commands.InvokeCommand(StringTable.vfuGVmhmZc(676), StringTable.vfuGVmhmZc(616), null);
							break;
						}
						finally
						{
							ServiceManager.Wait.Stop();
						}
					case StartupAction.SchemaComparisonDocument2:
						ServiceManager.Wait.Start();
						try
						{
							// These two variants take their command group from the overridable
							// CompareCommandGroup instead of the fixed group used by the cases
							// above.
							ServiceManager.Commands.InvokeCommand(StringTable.vfuGVmhmZc(18406), CompareCommandGroup, null);
							break;
						}
						finally
						{
							ServiceManager.Wait.Stop();
						}
					case StartupAction.DataComparisonDocument2:
						ServiceManager.Wait.Start();
						try
						{
							ServiceManager.Commands.InvokeCommand(StringTable.vfuGVmhmZc(18438), CompareCommandGroup, null);
							break;
						}
						finally
						{
							ServiceManager.Wait.Stop();
						}
					default:
						// Example: if the stored value matches no case and the default is
						// SchemaComparisonDocument, the default is saved and handled becomes
						// false. The next pass then runs the schema comparison.
						StartupAction startPageOpeningState2 = (StartupAction)ServiceManager.Options.GetDefaultValue(StringTable.vfuGVmhmZc(4886), StringTable.vfuGVmhmZc(16466));
						if (startPageOpeningState2 != startPageOpeningState)
						{
							startPageOpeningState = startPageOpeningState2;
							ServiceManager.Options.SetValue(StringTable.vfuGVmhmZc(4886), StringTable.vfuGVmhmZc(16466), startPageOpeningState);
							handled = false;
						}
						break;
					}
				}
			}
			// The resolved analytics service is not kept; it is only obtained between the startup
			// action and the connection prompt.
			ServiceManager.GetService<IAnalyticsService>();
			PromptConnectionIfNone();
		}

		/// <summary>
		/// Overridable group name for the SchemaComparisonDocument2 and DataComparisonDocument2
		/// commands run in OnFirstIdle.
		/// </summary>
		protected virtual string CompareCommandGroup
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                return StringTable.vfuGVmhmZc(6516);
			}
		}

		/// <summary>
		/// Does nothing when TryGetService finds no connection service or when at least one
		/// connection already exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void PromptConnectionIfNone()
		{
            var pSvc = ServiceManager.TryGetService<IDataConnectionService>();
            if (pSvc != null)
            {
                if (pSvc.Count == 0)
                {
                    PromptAddConnection(pSvc);
                }
            }
        }

        /// <summary>
        /// Overridable hook for the prompt; it passes Guid.Empty and true and ignores the
        /// connection returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void PromptAddConnection(IDataConnectionService pSvc)
		{
			pSvc.PromptAndAddConnection(Guid.Empty, true);
		}

		/// <summary>
		/// Base commands are added first, then CommandRegistry.u6EOuC8ZHd runs, then this class's
		/// own commands. The add-object commands, the dropdown and its popup bar are created only
		/// when the lookup 5692 feature is available and ShouldRegisterCommand agrees.
		/// RegisterCommandHandlers repeats both checks, so the add-object handlers are bound
		/// exactly when these commands exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void InitializeCommands()
		{
			base.InitializeCommands();
			CommandRegistry.u6EOuC8ZHd();
			ICommandBarService commandBars = ServiceManager.CommandBars;
			ICommandService commands = ServiceManager.Commands;
			if (ServiceManager.Features.IsAvailable(StringTable.vfuGVmhmZc(1814)))
			{
				commands.AddCommand(StringTable.vfuGVmhmZc(1836), StringTable.vfuGVmhmZc(616), StringTable.vfuGVmhmZc(18474), ShellSR.ViewStartPageCmdText, ShellSR.ViewStartPageCmdTooltip, 23, default(CommandBehaviour));
			}
			if (ServiceManager.Features.IsAvailable(StringTable.vfuGVmhmZc(5692)))
			{
				if (ShouldRegisterCommand(StringTable.vfuGVmhmZc(18486), StringTable.vfuGVmhmZc(616)))
				{
					commands.AddCommand(StringTable.vfuGVmhmZc(18486), StringTable.vfuGVmhmZc(616), StringTable.vfuGVmhmZc(636), Devart.DbForge.StudioSR.NewObjectCmdText, Devart.DbForge.StudioSR.NewObjectCmdToolTip, 802, CommandBehaviour.DropDownStyleButton);
					commands.AddCommand(StringTable.vfuGVmhmZc(18508), StringTable.vfuGVmhmZc(616), StringTable.vfuGVmhmZc(636), Devart.DbForge.SR.NewObjectNewCmdText, Devart.DbForge.SR.NewObjectNewCmdToolTip, 802, CommandBehaviour.DropDownStyleButton);
					commands.AddCommand(StringTable.vfuGVmhmZc(18536), StringTable.vfuGVmhmZc(616), null, null, null, -1, default(CommandBehaviour));
					commandBars.AddBarControl(CommandBarControlType.Command, StringTable.vfuGVmhmZc(18508), StringTable.vfuGVmhmZc(616), StringTable.vfuGVmhmZc(1198), 120, null);
					commandBars.AddBarControl(CommandBarControlType.DropDown, StringTable.vfuGVmhmZc(18486), StringTable.vfuGVmhmZc(616), StringTable.vfuGVmhmZc(736), 530, StringTable.vfuGVmhmZc(18568));
					commandBars.AddCommandBar(CommandBarType.Popup, StringTable.vfuGVmhmZc(18568), null, null, 0, false, StringTable.vfuGVmhmZc(18536), StringTable.vfuGVmhmZc(616), Guid.Empty);
					commandBars.AddBarControl(CommandBarControlType.Command, StringTable.vfuGVmhmZc(18486), StringTable.vfuGVmhmZc(616), StringTable.vfuGVmhmZc(18568), 1010, null);
				}
			}
		}

		/// <summary>
		/// Both add-object commands share one execute handler and one status handler. The
		/// start-page handler is bound without checking the start-page feature that guards its
		/// command in InitializeCommands.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void RegisterCommandHandlers()
		{
			base.RegisterCommandHandlers();
			CommandRegistry.LnqO4M1kF2(this);
			if (ServiceManager.Features.IsAvailable(StringTable.vfuGVmhmZc(5692)))
			{
				if (ShouldRegisterCommand(StringTable.vfuGVmhmZc(18486), StringTable.vfuGVmhmZc(616)))
				{
					RegisterCommandHandlers(StringTable.vfuGVmhmZc(18486), StringTable.vfuGVmhmZc(616), CmdExecAddDatabaseObject, OnCmdQueryStatusAddDatabaseObject);
					RegisterCommandHandlers(StringTable.vfuGVmhmZc(18508), StringTable.vfuGVmhmZc(616), CmdExecAddDatabaseObject, OnCmdQueryStatusAddDatabaseObject);
				}
			}
			RegisterCommandHandlers(StringTable.vfuGVmhmZc(1836), StringTable.vfuGVmhmZc(616), CmdViewStartPage, null);
		}

		/// <summary>
		/// Matches by case-insensitive prefix, so any name beginning with the lookup 18486 string,
		/// including that string itself, is allowed only when IdeType has its default value. Every
		/// other command is allowed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual bool ShouldRegisterCommand(string cmd, string cmdGroup)
		{
			if (cmd.StartsWith(StringTable.vfuGVmhmZc(18486), StringComparison.OrdinalIgnoreCase))
			{
				return ServiceManager.Shell.IdeType == default(IdeType);
			}
			return true;
		}
		
		/// <summary>
		/// A product counts as registered only when the base agrees and the module id differs from
		/// both excluded strings. The id is read from base.ProductInfo, not from pi, and a null id
		/// passes both ordinal != checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override bool IsRegisteredProduct(IProductInfo pi)
		{
			bool result = base.IsRegisteredProduct(pi);
			string @string = base.ProductInfo.GetString(ProductInfoString.ModuleID);
			return result && @string != StringTable.vfuGVmhmZc(160) && @string != StringTable.vfuGVmhmZc(18600);
		}

		/// <summary>
		/// Runs only when no window is active. Explorer is made active only if it is visible,
		/// docked without auto-hide and not tabbed; otherwise ActiveWindow stays null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetUnknownActiveWindowWorkaround()
		{
			if (ServiceManager.Windows != null && ServiceManager.Windows.ActiveWindow == null)
			{
				IToolWindow toolWindow = ServiceManager.Windows.FindToolWindow(ToolWindows.Explorer);
				if (toolWindow != null && toolWindow.Visible && !toolWindow.AutoHides && !toolWindow.Tabbed)
				{
					ServiceManager.Windows.ActiveWindow = toolWindow;
				}
			}
		}

		/// <summary>
		/// Keeps the check-updates command visible but disables it whenever
		/// UpdateHelper.CheckUpdatesStarted is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CheckUpdates_Update(ICommand cmd, ref CommandStatus state, object state1)
		{
			cmd.Visible = true;
			cmd.Enabled = !UpdateHelper.CheckUpdatesStarted;
		}

		/// <summary>
		/// Does nothing when the start page window is not found; state is left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CmdViewStartPage(ICommand cmd, ref CommandStatus state, object arg)
		{
			IToolWindow toolWindow = ServiceManager.Windows.FindToolWindow(ToolWindows.StartPage);
			if (toolWindow != null)
			{
				toolWindow.Activate();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CmdViewOutline(ICommand cmd, ref CommandStatus state, object arg)
		{
			IToolWindow toolWindow = ServiceManager.Windows.FindToolWindow(ToolWindows.Outline);
			if (toolWindow != null)
			{
				toolWindow.Activate();
			}
		}
		
		/// <summary>
		/// Uses the current connection, or a newly added one if the user agrees to the question. If
		/// the user declines or no connection results, no object is created and state is left as
		/// passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CmdExecAddDatabaseObject(ICommand cmd, ref CommandStatus state, object arg)
		{
			IDataConnection connection = DbForgeUtils.GetCurrentConnection(true);
			if (connection == null && ServiceManager.Messages.AskQuestion(null, StudioSR.ConnectionRequired))
			{
				connection = ServiceManager.GetService<IDataConnectionService>().PromptAndAddConnection(Guid.Empty, true);
			}
			if (connection != null)
			{
				connection.ConnectionSupport.CreateDatabaseObject();
				state = default(CommandStatus);
			}
		}

		/// <summary>
		/// Enabled only while GetCurrentConnection(true) returns a connection; the status is reset
		/// to its default on each query.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnCmdQueryStatusAddDatabaseObject(ICommand cmd, ref CommandStatus state, object arg)
		{
			cmd.Visible = true;
			cmd.Enabled = DbForgeUtils.GetCurrentConnection(true) != null;
			state = default(CommandStatus);
		}
	}
}
