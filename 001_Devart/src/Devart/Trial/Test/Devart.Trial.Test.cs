/*
 * Lists license states used in tests: trials, expired trials, editions, unlimited and
 * expired-subscription variants.
 */
namespace Devart.Trial.Test
{
    public enum TestType
    {
        /// <summary>
        /// Later members count up from zero, so Express is 9 and SubscriptionExpiredEnt is 15; tier
        /// order differs between groups.
        /// </summary>
        TrialEnt = 0,
        TrialPro,
        TrialStd,
        TrialEntExpired,
        TrialProExpired,
        TrialStdExpired,
        Enterprise,
        Professional,
        Standard,
        Express,
        UnlimitedStd,
        UnlimitedEnt,
        UnlimitedPro,
        SubscriptionExpiredStd,
        SubscriptionExpiredPro,
        SubscriptionExpiredEnt
    }
}
