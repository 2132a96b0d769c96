// Stand-in for the host IDE framework (Devart.Shell.Controls): a "Please wait..." cover over a control while it is busy
// (shown after the delay given, in milliseconds, unless closed before).
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell.Controls
{
    public static class WaitOverlayControl
    {
        public static WaitOverlayControlHandle Show(Control parent, int delay)
        {
            var overlay = new Label { Text = "Please wait...", TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, BackColor = SystemColors.Control, Visible = delay <= 0 };
            parent.Controls.Add(overlay);
            overlay.BringToFront();
            if (delay > 0)
            {
                var timer = new Timer { Interval = delay };
                timer.Tick += (sender, e) =>
                {
                    timer.Dispose();
                    if (!overlay.IsDisposed)
                        overlay.Visible = true;
                };
                timer.Start();
            }
            return new WaitOverlayControlHandle(overlay);
        }

        public static void Close(ref WaitOverlayControlHandle handle)
        {
            if (handle == null)
                return;
            handle.Overlay.Parent?.Controls.Remove(handle.Overlay);
            handle.Overlay.Dispose();
            handle = null;
        }
    }
}
