// Stand-in for the host IDE framework (Devart.Shell): a command placed on a bar.
namespace Devart.Shell
{
    public class CommandInfo
    {
        public CommandInfo(ICommand command)
        {
            Command = command;
        }

        public ICommand Command { get; }
    }
}
