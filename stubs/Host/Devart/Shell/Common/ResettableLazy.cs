// Stand-in for the host IDE framework (Devart.Shell.Common.ResettableLazy<T>): a lazy value that can be dropped and
// is then created again on the next read.
using System;

namespace Devart.Shell.Common
{
    public class ResettableLazy<T>
    {
        private readonly Func<T> factory;
        private readonly object sync = new object();
        private Lazy<T> lazy;

        public ResettableLazy(Func<T> factory)
        {
            this.factory = factory;
            lazy = new Lazy<T>(factory);
        }

        public T Value
        {
            get { lock (sync) return lazy.Value; }
        }

        public bool IsValueCreated
        {
            get { lock (sync) return lazy.IsValueCreated; }
        }

        public void ResetValue()
        {
            lock (sync)
                lazy = new Lazy<T>(factory);
        }
    }
}
