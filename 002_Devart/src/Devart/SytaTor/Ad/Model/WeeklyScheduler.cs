/*
 * A DaysScheduler fixed at seven days, so a campaign fires at most once a week.
 */
namespace Devart.SytaTor.Ad.Model
{
    class WeeklyScheduler : DaysScheduler
    {
        public WeeklyScheduler(Campaign campaign, ShowInfo showInfo) : base(campaign, showInfo)
        {
            DaysInterval = 7;
        }
    }
}
