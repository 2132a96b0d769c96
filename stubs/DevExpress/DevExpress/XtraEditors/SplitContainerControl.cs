// Stand-in for DevExpress DevExpress.XtraEditors.SplitContainerControl: a SplitContainer; Horizontal puts the panels side by side.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : UserControl
    {
        private readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };

        public SplitContainerControl()
        {
            Controls.Add(split);
            Panel1 = new SplitGroupPanel(split, true);
            Panel2 = new SplitGroupPanel(split, false);
        }

        public SplitGroupPanel Panel1 { get; }

        public SplitGroupPanel Panel2 { get; }

        public bool Horizontal
        {
            get => split.Orientation == Orientation.Vertical;
            set => split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }

        public int SplitterPosition
        {
            get => split.SplitterDistance;
            set
            {
                if (value > 0)
                    split.SplitterDistance = value;
            }
        }
    }
}
