using Devart.Shell;

namespace Devart.DbForge.SchemaTools
{
	/// <summary>
	/// Handles the "ExecuteScript" command (the button the shell puts on the Database menu): opens the Execute
	/// Script wizard of the PostgreSQL provider.
	/// </summary>
	[Module("5C0E2A6B-3E1D-4C4B-9E55-2F0A8D61B7E4", false, Feature = "ExecuteScript")]
	public class ExecuteScriptModule : IModule
	{
		public void Attach()
		{
		}

		public void InitializeCommands()
		{
			((ICommandHandler)ServiceManager.Commands).RegisterCommandHandlers("ExecuteScript", "ScriptExecution", OnExecuteScript, null);
		}

		public void Setup()
		{
		}

		public void Detach()
		{
		}

		/// <summary>The wizard of the PostgreSQL container, on the provider and the active connection of the Database Explorer.</summary>
		public static ExecuteScriptWizard CreateWizard()
		{
			ExecuteScriptWizard wizard = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<ExecuteScriptWizard>();
			wizard.Provider = Constants.PgSqlProviderId;
			wizard.ConnectionSupport = ServiceManager.TryGetService<IExplorerService>()?.CurrentConnection?.ConnectionSupport;
			return wizard;
		}

		private static void OnExecuteScript(ICommand command, ref CommandStatus status, object param)
		{
			using (ExecuteScriptWizard wizard = CreateWizard())
				wizard.ShowDialog(ServiceManager.MainWindow);
		}
	}
}
