// Stand-in for the host IDE framework's UI-thread dispatcher interface (Devart.Shell.IDispatcher).
using System;
using System.ComponentModel;

namespace Devart.Shell
{
    public interface IDispatcher : ISynchronizeInvoke
    {
        IAsyncResult BeginInvoke(Action action);

        /// <summary>Runs the action on the UI thread: at once when already there, else waiting for it when <paramref name="wait"/>.</summary>
        void InvokeIfRequired(Action action, bool wait);
    }
}
