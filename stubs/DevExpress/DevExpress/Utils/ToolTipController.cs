// Stand-in for DevExpress DevExpress.Utils.ToolTipController: a thin WinForms class with only the members the parts call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Shows hints in a plain WinForms ToolTip at the mouse position.</summary>
    public class ToolTipController : IDisposable
    {
        private readonly ToolTip toolTip = new ToolTip { ShowAlways = true };
        private Control hintOwner;

        public DefaultBoolean CloseOnClick { get; set; }

        public int AutoPopDelay
        {
            get => toolTip.AutoPopDelay;
            set => toolTip.AutoPopDelay = Math.Min(value, short.MaxValue);
        }

        /// <summary>The object of the hint shown last.</summary>
        public object ActiveObject { get; private set; }

        /// <summary>The text of the hint shown last (empty when none).</summary>
        public string ActiveText { get; private set; } = string.Empty;

        public void ShowHint(ToolTipControlInfo info)
        {
            ActiveObject = info.Object;
            ActiveText = info.SuperTip?.ToString() ?? info.Text ?? string.Empty;
            if (ActiveText.Length == 0)
                return;
            Point position = Cursor.Position;
            hintOwner = Control.FromHandle(GetForegroundOwner()) ?? Form.ActiveForm;
            if (hintOwner != null)
                toolTip.Show(ActiveText, hintOwner, hintOwner.PointToClient(new Point(position.X + 16, position.Y + 16)), toolTip.AutoPopDelay);
        }

        private static IntPtr GetForegroundOwner() => Form.ActiveForm?.Handle ?? IntPtr.Zero;

        public void HideHint()
        {
            if (hintOwner != null)
                toolTip.Hide(hintOwner);
            ActiveText = string.Empty;
        }

        public void Dispose() => toolTip.Dispose();
    }
}
