/*
 * Collects command invocations instead of running them, then replays them later through the
 * shell's command service. InvokeCommand only adds to the queue. Nothing runs until
 * ReplayPendingCommands is called.
 */
using System.Collections.Generic;
using Devart.Shell;

namespace App.Shell.Deferred
{
	internal class DeferredCommandTarget : ICommandTarget
	{
		private class PendingCommand
		{
			public ICommand Command;
			public object Parameter;
		}

		private readonly List<PendingCommand> _commandQueue;

		public DeferredCommandTarget()
		{
			_commandQueue = new List<PendingCommand>();
		}

		public string ShortcutContext => string.Empty;

		public CommandStatus InvokeCommand(ICommand command, object parameter)
		{
			_commandQueue.Add(new PendingCommand { Command = command, Parameter = parameter });
			// Returns the Default status at once, so the caller cannot learn the command's real
			// outcome when it is queued.
			return CommandStatus.Default;
		}

		public void RegisterCommandHandlers(string commandName, string shortcutContext, CommandHandler execHandler, CommandHandler updateHandler)
		{
			// Handlers cannot be registered on this target, because it only collects invocations.
			throw new System.NotSupportedException();
		}

		public CommandStatus UpdateCommand(ICommand command, object parameter)
		{
			return CommandStatus.Default;
		}

		public void ReplayPendingCommands()
		{
			var commandService = ServiceManager.Commands;
			// Commands run in the order they were queued, each with the parameter captured when it
			// was queued.
			foreach(var item in _commandQueue)
				commandService.InvokeCommand(item.Command, item.Parameter);
		}
	}
}
