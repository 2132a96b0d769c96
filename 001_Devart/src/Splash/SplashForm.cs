/*
 * Shows the startup splash as a DevExpress splash form that hosts a WPF
 * Devart.DbForge.Splash.SplashScreen inside an ElementHost. The constructor builds the layout and
 * passes the product info and the splash to the object returned by
 * ServiceLocator.Current.GHZnIvvn4W(). It then sizes the host and the form by the display scale
 * factor. Commands sent to the form reach that same object before base processing.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DevExpress.XtraSplashScreen;
using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace Splash
{
    class SplashForm : DevExpress.XtraSplashScreen.SplashScreen
    {
        private ElementHost elementHost;

        public SplashForm()
        {
            InitializeComponent();
            Devart.DbForge.Splash.SplashScreen splash = new Devart.DbForge.Splash.SplashScreen();
            ServiceLocator.Current.GHZnIvvn4W().jGwn8uwtKT(ServiceManager.Shell.ProductInfo);
            splash.QhwnRrZ7WB(ServiceLocator.Current.GHZnIvvn4W());
            elementHost.Child = splash;
            // Scales the 540 by 360 design size, so a factor of 1.5 gives 810 by 540. The int cast
            // drops any fraction.
            int width = (int)(Width * WinUtils.ScaleFactor);
            int height = (int)(Height * WinUtils.ScaleFactor);
            elementHost.Size = new System.Drawing.Size(width, height);
            ClientSize = new System.Drawing.Size(width, height);
        }

        protected override void WndProc(ref Message m)
        {
            // This one message and parameter pair is returned early, so the base form never
            // receives it.
            if (m.Msg == 274 && m.WParam == new System.IntPtr(61536))
                return;

            base.WndProc(ref m);
        }

        private void InitializeComponent() { this.elementHost = new ElementHost(); this.SuspendLayout(); this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill; this.elementHost.Location = new System.Drawing.Point(0, 0); this.elementHost.Name = "elementHost1"; this.elementHost.Size = new System.Drawing.Size(540, 360); this.elementHost.TabIndex = 0; this.ClientSize = new System.Drawing.Size(540, 360); this.Controls.Add(this.elementHost); this.Name = "SplashScreen"; this.ResumeLayout(false); }

        public override void ProcessCommand(System.Enum cmd, object arg)
        {
            // The command is forwarded here first and then passed on to the DevExpress base
            // handling.
            ServiceLocator.Current.GHZnIvvn4W().ulKn0vmsiO(cmd, arg);
            base.ProcessCommand(cmd, arg);
        }
    }
}
