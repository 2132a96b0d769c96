// Stand-in for DevExpress DevExpress.XtraLayout.SimpleLabelItem: a text item of a layout group, drawn as a WinForms label.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : LayoutControlItem
    {
        private readonly Label label = new Label { AutoSize = false };

        public SimpleLabelItem()
        {
            Control = label;
        }

        public override string Text
        {
            get => label.Text;
            set => label.Text = value;
        }

        public bool AllowHotTrack { get; set; }
    }
}
