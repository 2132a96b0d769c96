// Stand-in for the host IDE framework (Devart.Shell): something that runs and updates commands (a window, an editor,
// the command service itself).
namespace Devart.Shell
{
    public interface ICommandTarget : ICommandHandler
    {
        string ShortcutContext { get; }

        CommandStatus InvokeCommand(ICommand command, object parameter);

        CommandStatus UpdateCommand(ICommand command, object parameter);
    }
}
