// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the event aggregator, a registered
// IEventsService or the host's own one.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        private static readonly IEventsService events = new EventsService();

        public static IEventsService Events => TryGetService<IEventsService>() ?? events;
    }
}
