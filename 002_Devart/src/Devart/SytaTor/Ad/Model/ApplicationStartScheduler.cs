/*
 * Scheduler for once-on-start campaigns: CanTick is unconditionally true, so it fires on the first
 * tick that is not skipped.
 */
namespace Devart.SytaTor.Ad.Model
{
    class ApplicationStartScheduler : Scheduler
    {
        public ApplicationStartScheduler(Campaign campaign, ShowInfo showInfo)
            : base(campaign, showInfo)
        {
        }

        public override bool CanTick()
        {
            return true;
        }
    }
}
