// Stand-in for DevExpress DevExpress.XtraEditors.SimpleButton: a thin WinForms class with only the members the parts call.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : BaseButton
    {
        private readonly System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        private string toolTipText;
        private bool allowFocus = true;

        public SimpleButton()
        {
            DevExpress.Utils.NotifyingBindings.Attach(this);
        }

        public string ToolTip
        {
            get => toolTipText;
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(this, value);
            }
        }

        public new ImageLocation ImageLocation
        {
            get => ImageAlign == ContentAlignment.MiddleLeft ? ImageLocation.MiddleLeft : ImageLocation.MiddleCenter;
            set => ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }

        public bool AllowFocus
        {
            get => allowFocus;
            set
            {
                allowFocus = value;
                SetStyle(ControlStyles.Selectable, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
