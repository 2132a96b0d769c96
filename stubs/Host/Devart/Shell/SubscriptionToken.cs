// Stand-in for the host IDE framework (Devart.Shell): identifies a subscription to an aggregated event.
namespace Devart.Shell
{
    public sealed class SubscriptionToken
    {
    }
}
