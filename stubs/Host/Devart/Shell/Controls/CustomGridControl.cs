// Stand-in for the host IDE framework (Devart.Shell.Controls): the host's editable grid control (its cells can be edited).
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Devart.Shell.Controls
{
    public class CustomGridControl : GridControl
    {
        public CustomGridControl()
        {
            DataGridView.ReadOnly = false;
            DataGridView.MultiSelect = true;
        }

        public int CurrentPageOffset { get; set; }

        public bool EditImmediatelly { get; set; }

        public bool UseDisabledStatePainter { get; set; }

        public object MenuManager { get; set; }

        public object PopupMenu { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}
