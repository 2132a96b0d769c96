// Stand-in for the host IDE framework (Devart.Shell): what a command handler reports back.
namespace Devart.Shell
{
    public enum CommandStatus
    {
        Unsupported,
        Enabled,
        Disabled,
        Default,
        Failure,
        Supported
    }
}
