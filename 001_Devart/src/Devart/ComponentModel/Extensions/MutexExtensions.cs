using System;
using System.Threading;

namespace Devart.ComponentModel.Extensions
{
    internal static class MutexExtensions
    {
        /// <summary>Waits for the mutex (an abandoned one counts as acquired); disposing the result releases and closes it.</summary>
        public static IDisposable Acquire(this Mutex mutex, bool wait)
        {
            bool owned;
            try
            {
                owned = mutex.WaitOne(wait ? Timeout.Infinite : 0);
            }
            catch (AbandonedMutexException)
            {
                owned = true;
            }
            return new Releaser(mutex, owned);
        }

        private sealed class Releaser : IDisposable
        {
            private readonly Mutex mutex;
            private bool owned;

            public Releaser(Mutex mutex, bool owned)
            {
                this.mutex = mutex;
                this.owned = owned;
            }

            public void Dispose()
            {
                if (owned)
                    mutex.ReleaseMutex();
                owned = false;
                mutex.Dispose();
            }
        }
    }
}
