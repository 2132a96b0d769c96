/*
 * Finds a registered command from two values taken off the CommandContext parameter, then runs it
 * through the shell's command service while the wait indicator is shown.
 */
using Devart.Shell;
using Devart.Shell.Common;
using System.Runtime.CompilerServices;
using CommandContext = e0ZAsrk1aHAJZqlR4R.CommandContext;

namespace Commands
{
    class CommandInvoker : CommandBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommandInvoker()
        { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Execute(object parameter)
        {
            // A parameter that is not a CommandContext makes this cast throw.
            CommandContext arguments = (CommandContext)parameter;
            ICommand command = ServiceManager.Commands.FindCommand(arguments.Y0w2lrPyEf(), arguments.h3a2RkX6ED());

            // If no command matches, nothing runs and no wait indicator appears.
            if (command != null)
            {
                ServiceManager.Wait.Start();
                try
                {
                    ((ICommandTarget)ServiceManager.Commands).InvokeCommand(command, null);
                }
                finally
                {
                    // Stopping in finally clears the wait indicator even when the invoked command
                    // throws.
                    ServiceManager.Wait.Stop();
                }
            }
        }
    }
}
