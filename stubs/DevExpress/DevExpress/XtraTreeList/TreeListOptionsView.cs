// Stand-in for DevExpress DevExpress.XtraTreeList.TreeListOptionsView: view settings of a tree list (ShowCheckBoxes is applied).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        internal System.Action Changed;
        private bool showCheckBoxes;

        public bool AutoWidth { get; set; } = true;

        public bool ShowCheckBoxes
        {
            get => showCheckBoxes;
            set
            {
                showCheckBoxes = value;
                Changed?.Invoke();
            }
        }

        public bool ShowColumns { get; set; } = true;

        public bool ShowHorzLines { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowVertLines { get; set; } = true;

        public LineStyle TreeLineStyle { get; set; }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
}
