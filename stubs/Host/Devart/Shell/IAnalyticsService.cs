// Stand-in for the host IDE framework (Devart.Shell): the usage analytics service the parts report to.
namespace Devart.Shell
{
    public interface IAnalyticsService
    {
        void Track(string eventName, object properties = null);

        void TrackFeature(string feature);
    }
}
