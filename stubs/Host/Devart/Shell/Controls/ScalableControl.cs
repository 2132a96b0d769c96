// Stand-in for the host IDE framework (Devart.Shell): a user control that follows the visual style of the host.
using System;
using System.Windows.Forms;

namespace Devart.Shell.Controls
{
    public class ScalableControl : UserControl
    {
        private IVisualStyleService visualStyle;

        /// <summary>Kept for the designers that set it; the WinForms control tracks its active control itself.</summary>
        public bool UseCustomActiveControlTracking { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (visualStyle == null)
            {
                visualStyle = ServiceManager.VisualStyle;
                visualStyle.VisualStyleChanged += VisualStyle_Changed;
                OnVisualStyleChanged(visualStyle);
            }
        }

        private void VisualStyle_Changed(object sender, EventArgs e) => OnVisualStyleChanged(visualStyle);

        /// <summary>Called once the control has a window, and again whenever the visual style changes.</summary>
        protected virtual void OnVisualStyleChanged(IVisualStyleService visualStyle)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && visualStyle != null)
                visualStyle.VisualStyleChanged -= VisualStyle_Changed;
            base.Dispose(disposing);
        }
    }
}
