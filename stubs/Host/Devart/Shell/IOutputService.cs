// Stand-in for the host IDE framework (Devart.Shell): the Output tool window, with named panes.
namespace Devart.Shell
{
    public interface IOutputService
    {
        string ActivePane { get; set; }

        void OutputString(string pane, string text, bool activate);

        void OutputErrorString(string pane, string text, bool activate);

        /// <summary>Writes an error line that stands for (and leads to) the given error.</summary>
        void OutputErrorString(string pane, string text, IError error);
    }
}
