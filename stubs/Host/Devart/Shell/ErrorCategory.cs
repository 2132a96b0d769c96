// Stand-in for the host IDE framework (Devart.Shell): the kind of an entry of the Error List.
namespace Devart.Shell
{
    public enum ErrorCategory
    {
        Error,
        Warning,
        Message
    }
}
