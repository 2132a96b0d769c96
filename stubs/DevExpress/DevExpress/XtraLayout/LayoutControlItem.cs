// Stand-in for DevExpress DevExpress.XtraLayout.LayoutControlItem: a thin WinForms class with only the members the parts call.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>An item holding a control, placed at the item's bounds.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control
        {
            get => control;
            set
            {
                control = value;
                Owner?.Attach(this);
                UpdateBounds();
            }
        }

        public Size MinSize { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        internal override void UpdateBounds()
        {
            if (control != null)
                control.Bounds = new Rectangle(Location, Size);
        }
    }
}
