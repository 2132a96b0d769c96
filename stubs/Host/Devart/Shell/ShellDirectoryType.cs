// Stand-in for the host IDE framework (Devart.Shell): the folders the shell keeps its files in.
namespace Devart.Shell
{
    public enum ShellDirectoryType
    {
        Data,
        Settings,
        UserConfiguration
    }
}
