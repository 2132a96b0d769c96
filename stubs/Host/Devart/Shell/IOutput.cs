// Stand-in for the host IDE framework (Devart.Shell): where a command-line verb writes its messages.
namespace Devart.Shell
{
    public interface IOutput
    {
        void WriteMessage(string text);

        void WriteWarning(string text);

        void WriteError(string text);

        void WriteSuccess(string text);
    }
}
