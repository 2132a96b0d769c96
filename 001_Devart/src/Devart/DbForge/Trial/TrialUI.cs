/*
 * Adds the activate and deactivate product commands to the Help menu and connects their handlers.
 * SetupUI registers both commands and, when asked, places them as buttons at menuPosition and the
 * slot after it. RegisterCommandHandlers links each id to an execute handler and a status handler.
 * Both methods use the same two ids set in the static constructor, so a command placed by SetupUI
 * acts only after its handlers are registered.
 */
using Devart.Shell;
using Devart.Trial.PresentationEvents;
using Devart.Trial.ProductEvents;

namespace Devart.DbForge.Trial
{
	public static class TrialUI
	{
		private static string activateProductCommandId;

		private static string deactivateProductCommandId;

		public static void SetupUI(int menuPosition = 2010, bool addBarControls = true)
		{
			ICommandBarService commandBars = ServiceManager.CommandBars;
			ICommandService commands = ServiceManager.Commands;
			commands.AddCommand(activateProductCommandId, "Help", "Help.png", SR.ActivateProductCommandText, SR.ActivateProductCommandText, -1, CommandBehaviour.AddTopMenu);
			commands.AddCommand(deactivateProductCommandId, "Help", "Help.png", SR.DeactivateProductCommandText, SR.DeactivateProductCommandText, -1, CommandBehaviour.AddTopMenu);
			if (addBarControls)
			{
				commandBars.AddBarControl(CommandBarControlType.Button, activateProductCommandId, "Help", "Live Demos", menuPosition, null, CommandBarItemFlags.None);
				// Deactivate sits directly after activate. For example, the default 2010 gives
				// positions 2010 and 2011.
				commandBars.AddBarControl(CommandBarControlType.Button, deactivateProductCommandId, "Help", "Live Demos", menuPosition + 1, null, CommandBarItemFlags.None);
			}
		}

		public static void RegisterCommandHandlers(ICommandHandler commandTarget)
		{
			commandTarget.RegisterCommandHandlers(activateProductCommandId, "Help", new CommandHandler(TrialUI.OnActivateProduct), new CommandHandler(TrialUI.OnQueryActivateProductStatus));
			commandTarget.RegisterCommandHandlers(deactivateProductCommandId, "Help", new CommandHandler(TrialUI.OnDeactivateProduct), new CommandHandler(TrialUI.OnQueryDeactivateProductStatus));
		}

		private static void OnActivateProduct(ICommand command, ref CommandStatus status, object parameter)
		{
			// Activation is not performed here. A request carrying the current product info is
			// published for a presentation subscriber to handle.
			ActivationRequest request = new ActivationRequest();
			request.SetProductInfo(ServiceManager.Shell.ProductInfo);
			EventAggregator.GetInstance().GetEvent<PresentationEvent>().Publish(request);
		}

		private static void OnQueryActivateProductStatus(ICommand command, ref CommandStatus status, object parameter)
		{
			// Enabled and Visible both follow CanActivate, so the command is hidden, not just
			// disabled, when activation is not possible.
			command.Enabled = ProductLicense.CanActivate;
			command.Visible = ProductLicense.CanActivate;
			status = CommandStatus.Supported;
		}

		private static void OnDeactivateProduct(ICommand command, ref CommandStatus status, object parameter)
		{
			// Publishes the product info first, then casts the same object to ILicenseInfo and
			// asks it to validate its license with true passed in.
			EventAggregator.GetInstance().GetEvent<ProductInfoEvent>().Publish(ServiceManager.Shell.ProductInfo);
			((ILicenseInfo)ServiceManager.Shell.ProductInfo).ValidateLicense(true);
		}

		private static void OnQueryDeactivateProductStatus(ICommand command, ref CommandStatus status, object parameter)
		{
			command.Enabled = ProductLicense.CanDeactivate;
			command.Visible = ProductLicense.CanDeactivate;
			status = CommandStatus.Supported;
		}

		static TrialUI()
		{
			TrialUI.activateProductCommandId = "cmdHelpActivateProduct";
			TrialUI.deactivateProductCommandId = "cmdHelpDeactivateProduct";
		}
	}
}
