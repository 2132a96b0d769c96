// Stand-in for the host IDE framework (Devart.Shell.Integration.Interfaces): what the shell hands to command
// registration (the commands and bars of the IDE it runs in).
namespace Devart.Shell.Integration.Interfaces
{
    public interface ICommandsIntegration
    {
        ICommandService Commands { get; }

        ICommandBarService CommandBars { get; }
    }
}
