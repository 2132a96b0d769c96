/*
 * A start-page command that, when executed, asks the shell to run the Connection group's
 * add-connection command, ignoring its parameter.
 */
using Devart.Shell;
using System.Runtime.CompilerServices;
using Common = Devart.Shell.Common;

namespace StartPageCommands
{
    class NewConnectionCommand : Common.CommandBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Execute(object parameter)
        {
            ServiceManager.Commands.InvokeCommand("Connection", "Connection_AddConnection", null);
        }
    }
}
