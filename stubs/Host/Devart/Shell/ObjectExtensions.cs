// Stand-in for the host IDE framework (Devart.Shell): small helpers on any object.
using System;

namespace Devart.Shell
{
    public static class ObjectExtensions
    {
        /// <summary>Disposes the object when it is disposable.</summary>
        public static void TryDispose(this object value)
        {
            (value as IDisposable)?.Dispose();
        }
    }
}
