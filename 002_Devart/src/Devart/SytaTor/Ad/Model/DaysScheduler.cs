/*
 * Fires when at least DaysInterval whole days separate today from the last show, or when the
 * campaign was never shown.
 */
using System;

namespace Devart.SytaTor.Ad.Model
{
    class DaysScheduler : Scheduler
    {
        /// <summary>
        /// Today's date is captured when the scheduler is built, not on each tick.
        /// </summary>
        private DateTime actualDate = DateTime.Now.Date;

        public DaysScheduler(Campaign campaign, ShowInfo showInfo) : base(campaign, showInfo) { }

        public int DaysInterval { get; set; }

        public override bool CanTick()
        {
            if (ShowInfo.LastShowed.Date == DateTime.MinValue.Date)
                return true;

            var days = actualDate - ShowInfo.LastShowed.Date;
            return days.Days >= DaysInterval;
        }
    }
}
