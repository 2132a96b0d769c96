// Stand-in for the host IDE framework's UI-thread dispatcher (Devart.Shell): marshals calls to the thread of a
// control (the main window); with no control (before the window exists, headless) calls run inline.
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class Dispatcher : IDispatcher
    {
        private readonly Control control;

        public Dispatcher(Control control = null)
        {
            this.control = control;
        }

        public bool InvokeRequired => control != null && control.IsHandleCreated && control.InvokeRequired;

        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            if (InvokeRequired)
                return control.BeginInvoke(method, args);
            var task = Task.FromResult(method.DynamicInvoke(args));
            return task;
        }

        public IAsyncResult BeginInvoke(Action action) => BeginInvoke(action, null);

        public object EndInvoke(IAsyncResult result)
        {
            if (result is Task<object> task)
                return task.Result;
            return control.EndInvoke(result);
        }

        public object Invoke(Delegate method, object[] args)
        {
            return InvokeRequired ? control.Invoke(method, args) : method.DynamicInvoke(args);
        }

        public void InvokeIfRequired(Action action, bool wait)
        {
            if (!InvokeRequired)
                action();
            else if (wait)
                control.Invoke(action);
            else
                control.BeginInvoke(action);
        }
    }
}
