// Stand-in for the host IDE framework (Devart.Shell): the icon of a message box.
namespace Devart.Shell
{
    public enum MessageIcon
    {
        None,
        Information,
        Warning,
        Error,
        Question
    }
}
