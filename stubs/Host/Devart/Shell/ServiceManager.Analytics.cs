// Stand-in for the host IDE framework (Devart.Shell.ServiceManager): the analytics service, null unless feature
// "Analytics" is available and AnalyticsServiceHost.Start has run.
namespace Devart.Shell
{
    public static partial class ServiceManager
    {
        public static IAnalyticsService Analytics => TryGetService<IAnalyticsService>();
    }
}
