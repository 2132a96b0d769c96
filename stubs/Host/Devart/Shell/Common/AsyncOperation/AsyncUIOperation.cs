// Stand-in for the host IDE framework (Devart.Shell.Common.AsyncOperation): an operation whose
// progress the UI shows; it runs as the base does.
namespace Devart.Shell.Common.AsyncOperation
{
    public abstract class AsyncUIOperation : AsyncOperation
    {
    }
}
