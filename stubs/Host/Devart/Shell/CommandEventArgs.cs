// Stand-in for the host IDE framework (Devart.Shell): names the command an event is about.
using System;

namespace Devart.Shell
{
    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(ICommand command)
        {
            Command = command;
        }

        public ICommand Command { get; }
    }
}
