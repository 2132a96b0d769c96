// Stand-in for the host IDE framework (Devart.Shell): the registered commands; a command runs through the handlers of
// the given targets, then those registered on the shell's command target (Target). Update handlers run when a menu
// opens or a toolbar is refreshed (UpdateCommand).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Devart.Shell
{
    public class CommandsService : ICommandService, ICommandTarget
    {
        private readonly Dictionary<Tuple<string, string>, Command> commands = new Dictionary<Tuple<string, string>, Command>();
        private readonly List<Command> order = new List<Command>();

        /// <summary>The shell's own command target (handlers registered by the shell and its modules).</summary>
        public CommandTarget Target { get; } = new CommandTarget();

        public event EventHandler<CommandEventArgs> CommandUpdateRequested;

        public string ShortcutContext => string.Empty;

        public IEnumerable<ICommand> Commands
        {
            get { lock (commands) return order.ToList(); }
        }

        public ICommand AddCommand(string name, string group, string category, string text, string toolTip, int imageIndex, CommandBehaviour behaviour = CommandBehaviour.None)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            lock (commands)
            {
                var key = Tuple.Create(name, group ?? string.Empty);
                if (!commands.TryGetValue(key, out Command command))
                {
                    command = new Command(name, group);
                    commands[key] = command;
                    order.Add(command);
                }
                command.Category = category;
                command.Text = string.IsNullOrEmpty(text) ? name : text;
                command.ToolTip = toolTip;
                command.ImageIndex = imageIndex;
                command.Behaviour = behaviour;
                return command;
            }
        }

        public ICommand FindCommand(string name, string group)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            lock (commands)
            {
                if (commands.TryGetValue(Tuple.Create(name, group ?? string.Empty), out Command command))
                    return command;
            }
            return null;
        }

        private readonly Dictionary<Tuple<string, string>, Command> handledOnly = new Dictionary<Tuple<string, string>, Command>();

        /// <summary>The added command, else one known only by the handlers registered for it (never added to Commands,
        /// so a part that adds the command after registering its handlers still finds none).</summary>
        public ICommand FindHandledCommand(string name, string group)
        {
            ICommand added = FindCommand(name, group);
            if (added != null || string.IsNullOrEmpty(name) || !Target.TryGetHandlers(name, group, out CommandHandler invoke, out CommandHandler update))
                return added;
            lock (commands)
            {
                var key = Tuple.Create(name, group ?? string.Empty);
                if (!handledOnly.TryGetValue(key, out Command command))
                    handledOnly[key] = command = new Command(name, group);
                return command;
            }
        }

        public CommandStatus InvokeCommand(string name, string group, object parameter)
        {
            ICommand command = FindHandledCommand(name, group);
            return command == null ? CommandStatus.Unsupported : InvokeCommand(command, parameter);
        }

        public CommandStatus InvokeCommand(ICommand command, object parameter) => InvokeCommand(command, parameter, null);

        public CommandStatus InvokeCommand(ICommand command, object parameter, IList<ICommandTarget> targets)
        {
            if (command == null)
                return CommandStatus.Unsupported;
            foreach (ICommandTarget target in targets ?? new ICommandTarget[0])
            {
                CommandStatus status = target.InvokeCommand(command, parameter);
                if (status != CommandStatus.Unsupported)
                    return status;
            }
            return Run(command, parameter, true);
        }

        public CommandStatus UpdateCommand(ICommand command, object parameter) => UpdateCommand(command, parameter, null);

        public CommandStatus UpdateCommand(ICommand command, object parameter, IList<ICommandTarget> targets)
        {
            if (command == null)
                return CommandStatus.Unsupported;
            foreach (ICommandTarget target in targets ?? new ICommandTarget[0])
            {
                CommandStatus status = target.UpdateCommand(command, parameter);
                if (status != CommandStatus.Unsupported)
                    return status;
            }
            return Run(command, parameter, false);
        }

        public void UpdateCommand(string name, string group, object param)
        {
            ICommand command = FindHandledCommand(name, group);
            if (command != null)
            {
                UpdateCommand(command, param, null);
                CommandUpdateRequested?.Invoke(this, new CommandEventArgs(command));
            }
        }

        private CommandStatus Run(ICommand command, object parameter, bool invoke)
        {
            if (!Target.TryGetHandlers(command.Name, command.Group, out CommandHandler invokeHandler, out CommandHandler updateHandler))
                return CommandStatus.Unsupported;
            CommandHandler handler = invoke ? invokeHandler : updateHandler;
            CommandStatus status = CommandStatus.Enabled;
            if (handler == null)
                return invoke ? CommandStatus.Unsupported : status;
            handler(command, ref status, parameter);
            return status;
        }

        private readonly Dictionary<string, Guid> groups = new Dictionary<string, Guid>();

        /// <summary>The command groups declared, with the module owning each.</summary>
        public IDictionary<string, Guid> Groups => groups;

        public void RegisterCommandGroup(string group, Guid moduleId)
        {
            lock (commands)
                groups[group] = moduleId;
        }

        public void RegisterCommandHandlers(string commandName, string commandGroup, CommandHandler invoke, CommandHandler update)
        {
            Target.RegisterCommandHandlers(commandName, commandGroup, invoke, update);
        }
    }
}
