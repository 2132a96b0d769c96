// Stand-in for the host IDE framework (Devart.Shell): one "/name:value" switch of the command line.
namespace Devart.Shell
{
    public interface ICommandLineOption
    {
        string Name { get; }

        string Value { get; }
    }
}
