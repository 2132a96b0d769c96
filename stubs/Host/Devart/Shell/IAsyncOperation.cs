// Stand-in for the host IDE framework (Devart.Shell): a long operation the user can cancel.
namespace Devart.Shell
{
    public interface IAsyncOperation
    {
        bool CancelRequested { get; }
    }
}
