/*
 * Base for campaign schedulers. Tick consults a RandomTickSkip first and then the subclass's
 * CanTick; on success the scheduler marks itself done and raises Done.
 */
using System;

namespace Devart.SytaTor.Ad.Model
{
    abstract class Scheduler
    {
        private RandomTickSkip skip;

        public Scheduler(Campaign campaign, ShowInfo showInfo)
        {
            skip = new RandomTickSkip();

            this.Campaign = campaign;
            this.ShowInfo = showInfo;
        }

        public event EventHandler Done;

        public bool IsDone { get; private set; }

        public string Name
        {
            get
            {
                return Campaign.Name;
            }
        }

        public Campaign Campaign { get; private set; }

        public ShowInfo ShowInfo { get; private set; }

        /// <summary>
        /// Once IsDone is set, further ticks do nothing, so Done fires at most once per instance.
        /// </summary>
        public void Tick()
        {
            if (IsDone)
                return;

            if (skip.NeedSkip)
            {
                skip.Inc();
                return;
            }

            if (CanTick())
            {
                OnDone();
            }
        }

        public abstract bool CanTick();

        private void OnDone()
        {
            // IsDone is set before Done is raised so that handlers already see the finished state.
            IsDone = true;

            if (Done != null)
                Done(this, EventArgs.Empty);
        }
    }

}
