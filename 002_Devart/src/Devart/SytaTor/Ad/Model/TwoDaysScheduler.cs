/*
 * A DaysScheduler fixed at a two-day interval.
 */
namespace Devart.SytaTor.Ad.Model
{
    class TwoDaysScheduler : DaysScheduler
    {
        public TwoDaysScheduler(Campaign campaign, ShowInfo showInfo) : base(campaign, showInfo) 
        {
            DaysInterval = 2;
        }
    }
}
