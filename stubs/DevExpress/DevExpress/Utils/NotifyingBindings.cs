// Stand-in helper for the DevExpress controls: WinForms data binding under Mono does not listen to
// INotifyPropertyChanged of a plain data source, so a control bound to a view model would never show its changes.
// The controls attach this: each binding re-reads its value when the source reports its property changed.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    internal static class NotifyingBindings
    {
        public static void Attach(Control control)
        {
            control.DataBindings.CollectionChanged += (sender, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding binding && binding.DataSource is INotifyPropertyChanged source)
                    Hook(control, binding, source);
            };
        }

        private static void Hook(Control control, Binding binding, INotifyPropertyChanged source)
        {
            PropertyChangedEventHandler handler = (sender, e) =>
            {
                if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != binding.BindingMemberInfo.BindingField)
                    return;
                if (control.IsDisposed)
                    return;
                if (control.InvokeRequired)
                    control.BeginInvoke(new Action(binding.ReadValue));
                else
                    binding.ReadValue();
            };
            source.PropertyChanged += handler;
            control.Disposed += (sender, e) => source.PropertyChanged -= handler;
        }
    }
}
