/*
 * Looks up a shell command using the two values of a CommandNames.CommandKey parameter and, if the
 * command exists, invokes it while the wait indicator runs.
 */
using Devart.Shell;

namespace CommandExecution
{
    class CommandExecutor : Devart.Shell.Common.CommandBase
    {
        public override void Execute(object parameter)
        {
            CommandNames.CommandKey param = (CommandNames.CommandKey)parameter;
            ICommand command = ServiceManager.Commands.FindCommand(param.FUqY55HQGo(), param.NJCYvYVyIf());
            // The finally block stops the wait indicator even if the command throws.
            if (command != null) { ServiceManager.Wait.Start(); try { ((ICommandTarget)ServiceManager.Commands).InvokeCommand(command, null); } finally { ServiceManager.Wait.Stop(); } }
        }
    }
}
