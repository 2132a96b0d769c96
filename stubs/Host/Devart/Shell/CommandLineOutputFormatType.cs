// Stand-in for the host IDE framework (Devart.Shell): the form a command-line help text is written in.
namespace Devart.Shell
{
    public enum CommandLineOutputFormatType
    {
        Console,
        Html
    }
}
