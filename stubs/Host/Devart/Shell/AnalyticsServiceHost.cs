// Stand-in for the host IDE framework (Devart.Shell): the host's analytics service over Devart.AnalyticsCore.
// Start (at shell start, after the parts are loaded): when feature "Analytics" is available, loads an
// AnalyticsService, sends the launch event with the data of the [AnalyticsStartupDataSource] classes of the loaded
// assemblies and registers itself as IAnalyticsService. Stop (at shell unload) sends the close event.
using System;
using System.Linq;
using Devart.AnalyticsCore;

namespace Devart.Shell
{
    public sealed class AnalyticsServiceHost : IAnalyticsService
    {
        private readonly AnalyticsService service = new AnalyticsService();

        private AnalyticsServiceHost()
        {
        }

        public static void Start()
        {
            if (ServiceManager.Analytics != null || !ServiceManager.Features.IsAvailable("Analytics"))
                return;
            var host = new AnalyticsServiceHost();
            host.service.Load(true);
            host.service.TrackLaunch(ServiceManager.Assemblies
                .SelectMany(ServiceManager.GetLoadableTypes)
                .Where(t => !t.IsAbstract && typeof(IAnalyticsStartupDataSource).IsAssignableFrom(t) &&
                            t.IsDefined(typeof(AnalyticsStartupDataSourceAttribute), false))
                .Select(t => (IAnalyticsStartupDataSource)Activator.CreateInstance(t, true))
                .ToList());
            ServiceManager.RegisterService<IAnalyticsService>(host);
        }

        public static void Stop()
        {
            var host = ServiceManager.Analytics as AnalyticsServiceHost;
            if (host == null)
                return;
            ServiceManager.RegisterService<IAnalyticsService>(null);
            lock (host.service)
                host.service.TrackClose();
        }

        public void Track(string eventName, object properties = null)
        {
            lock (service)
                service.Track(eventName, properties);
        }

        public void TrackFeature(string feature)
        {
            lock (service)
                service.TrackFeature(feature);
        }
    }
}
