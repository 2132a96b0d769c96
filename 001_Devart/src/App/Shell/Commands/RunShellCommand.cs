/*
 * Looks up a shell command from the two values carried by the incoming CommandArgs and, if one is
 * found, invokes it with no parameter while the wait indicator is shown.
 */
using Devart.Shell;
using Devart.Shell.Common;
using X6ZK2n7pqruc2C1AD0;

namespace App.Shell.Commands
{
    internal class RunShellCommand : CommandBase
    {
        public override void Execute(object parameter)
        {
            var commandArgs = (CommandArgs)parameter;
            var command = ServiceManager.Commands.FindCommand(commandArgs.XLwdBN4L8B(), commandArgs.PcvdGJoZ8D());
            // When the lookup fails, nothing happens: no wait indicator is shown and no exception
            // is raised.
            if(command != null)
            {
                ServiceManager.Wait.Start();
                // The finally block stops the wait indicator even when the invoked command throws.
                try
                {
                    ServiceManager.Commands.InvokeCommand(command, null);
                }
                finally
                {                    
                    ServiceManager.Wait.Stop();
                }
            }
        }        
    }
}
