using System;
using Devart.Shell;

namespace av
{
    internal static class DispatcherExtensions
    {
        /// <summary>Runs the action on the dispatcher's thread without waiting (at once when there is no dispatcher).</summary>
        public static void BeginInvoke(IDispatcher dispatcher, Action action)
        {
            if (dispatcher == null)
                action();
            else
                dispatcher.BeginInvoke(action);
        }
    }
}
