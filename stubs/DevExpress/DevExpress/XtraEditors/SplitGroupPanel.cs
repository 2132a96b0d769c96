// Stand-in for DevExpress DevExpress.XtraEditors.SplitGroupPanel: one side of a SplitContainerControl.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel
    {
        private readonly SplitContainer owner;
        private readonly bool first;

        internal SplitGroupPanel(SplitContainer owner, bool first)
        {
            this.owner = owner;
            this.first = first;
        }

        private SplitterPanel Panel => first ? owner.Panel1 : owner.Panel2;

        public Control.ControlCollection Controls => Panel.Controls;

        public int MinSize
        {
            get => first ? owner.Panel1MinSize : owner.Panel2MinSize;
            set
            {
                if (first)
                    owner.Panel1MinSize = value;
                else
                    owner.Panel2MinSize = value;
            }
        }
    }
}
