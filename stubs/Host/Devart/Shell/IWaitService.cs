// Stand-in for the host IDE framework (Devart.Shell): the wait cursor of the host, nested Start/Stop pairs.
namespace Devart.Shell
{
    public interface IWaitService
    {
        void Start();

        void Stop();
    }
}
