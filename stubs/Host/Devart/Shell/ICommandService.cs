// Stand-in for the host IDE framework (Devart.Shell): the registered commands of the host (name + group), and
// running them through the handlers registered on the shell's command target.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface ICommandService
    {
        /// <summary>Adds a command; an empty name adds nothing.</summary>
        ICommand AddCommand(string name, string group, string category, string text, string toolTip, int imageIndex, CommandBehaviour behaviour = CommandBehaviour.None);

        /// <summary>The command with this name and group, or null.</summary>
        ICommand FindCommand(string name, string group);

        IEnumerable<ICommand> Commands { get; }

        CommandStatus InvokeCommand(string name, string group, object parameter);

        CommandStatus InvokeCommand(ICommand command, object parameter);

        /// <summary>Runs the command through the given targets first, then the shell's handlers.</summary>
        CommandStatus InvokeCommand(ICommand command, object parameter, IList<ICommandTarget> targets);

        CommandStatus UpdateCommand(ICommand command, object parameter, IList<ICommandTarget> targets);

        /// <summary>Declares a group of commands owned by a module (by its id).</summary>
        void RegisterCommandGroup(string group, Guid moduleId);

        /// <summary>Asks the host to run the update handlers of a command again.</summary>
        void UpdateCommand(string name, string group, object param);
    }
}
