// Stand-in for the host IDE framework's event aggregator interface (Devart.Shell.IEventsService).
namespace Devart.Shell
{
    public interface IEventsService
    {
        TEvent GetEvent<TEvent>() where TEvent : new();
    }
}
