// Stand-in for the host IDE framework's notification service (Devart.Shell): shows each notification as a small
// borderless WinForms toast in the lower right corner of the screen.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class NotificationService : INotificationService
    {
        private readonly List<Form> toasts = new List<Form>();

        /// <summary>The notifications whose toasts are open now.</summary>
        public IList<NotificationInfo> OpenNotifications
        {
            get
            {
                var result = new List<NotificationInfo>();
                lock (toasts)
                    foreach (Form toast in toasts)
                        result.Add((NotificationInfo)toast.Tag);
                return result;
            }
        }

        public void ShowNotivication(NotificationInfo info)
        {
            if (info == null)
                throw new ArgumentNullException(nameof(info));
            // Callers may publish from a worker thread; the toast belongs to the UI thread.
            if (ServiceManager.SyncInvoke.InvokeRequired)
            {
                ServiceManager.SyncInvoke.InvokeIfRequired(() => ShowNotivication(info), false);
                return;
            }

            var toast = new Form
            {
                Tag = info,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Text = info.Layout == null ? info.Caption ?? string.Empty : string.Empty
            };
            var panel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Padding = new Padding(6) };
            toast.Controls.Add(panel);
            // Mono's libgdiplus draws no 24bpp image (a PNG without alpha) on screen: the toast shows a 32bpp copy.
            if (info.Image != null)
                panel.Controls.Add(NewItem(new PictureBox { Image = new Bitmap(info.Image), SizeMode = PictureBoxSizeMode.AutoSize }, info));
            if (info.Layout == null && !string.IsNullOrEmpty(info.Text))
                panel.Controls.Add(NewItem(new Label { Text = info.Text, AutoSize = true, MaximumSize = new Size(320, 0) }, info));

            toast.FormClosed += (s, e) =>
            {
                lock (toasts)
                    toasts.Remove(toast);
                info.Closed?.Invoke();
            };
            if (info.AutoHideDelay > 0)
            {
                var timer = new Timer { Interval = info.AutoHideDelay };
                timer.Tick += (s, e) => { timer.Dispose(); toast.Close(); };
                toast.Shown += (s, e) => timer.Start();
            }
            lock (toasts)
                toasts.Add(toast);
            toast.Show();
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            toast.Location = new Point(area.Right - toast.Width - 8, area.Bottom - toast.Height - 8);
        }

        private static Control NewItem(Control control, NotificationInfo info)
        {
            control.Cursor = Cursors.Hand;
            control.Click += (s, e) =>
            {
                info.ItemClick?.Invoke(control.Text);
                control.FindForm()?.Close();
            };
            return control;
        }
    }
}
