// Stand-in for the host IDE framework (Devart.Shell): an invoke or update handler of a command.
namespace Devart.Shell
{
    public delegate void CommandHandler(ICommand command, ref CommandStatus status, object param);
}
