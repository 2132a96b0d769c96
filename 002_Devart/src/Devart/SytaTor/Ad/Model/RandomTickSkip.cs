/*
 * Counts ticks to pass over: NeedSkip holds while currentTick is below skipTicks, and Inc advances
 * the count until that limit is reached.
 */
using System;

namespace Devart.SytaTor.Ad.Model
{
    class RandomTickSkip
    {
        private int skipTicks;
        private int currentTick;

        public RandomTickSkip()
        {
            var random = new Random();
            skipTicks = random.Next(5);

            skipTicks = 0;
        }

        public bool NeedSkip
        {
            get
            {
                return currentTick < skipTicks;
            }
        }

        public void Inc()
        {
            if (NeedSkip)
                currentTick++;
        }
    }
}
