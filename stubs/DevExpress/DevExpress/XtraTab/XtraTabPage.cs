// Stand-in for DevExpress DevExpress.XtraTab.XtraTabPage: a TabPage; a page that is not PageVisible is taken out of its tab control.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                Owner?.UpdatePageVisibility(this);
            }
        }

        public string Tooltip
        {
            get => ToolTipText;
            set => ToolTipText = value;
        }
    }
}
