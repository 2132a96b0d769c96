// Stand-in for DevExpress DevExpress.XtraEditors.Popup.PopupLookUpEditForm: the list of a lookup edit's rows that pass
// its filter; a click takes the row.
using System.Windows.Forms;
using DevExpress.XtraEditors.ListControls;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupLookUpEditForm : PopupBaseForm
    {
        public PopupLookUpEditForm(LookUpEdit owner)
            : base(owner)
        {
            OwnerEdit = owner;
            List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(List);
            ViewInfo = new PopupLookUpEditFormViewInfo(this);
            Filter.FilteredListChanged += (sender, e) => FillList();
            List.MouseClick += (sender, e) =>
            {
                if (List.SelectedIndex >= 0)
                    owner.ClosePopup(owner.Properties.DataAdapter.VisibleRows[List.SelectedIndex]);
            };
            FillList();
        }

        public LookUpEdit OwnerEdit { get; }

        public ListBox List { get; }

        public PopupLookUpEditFormViewInfo ViewInfo { get; }

        public ILookUpDataFilter Filter => OwnerEdit.Properties.DataAdapter;

        private void FillList()
        {
            List.BeginUpdate();
            List.Items.Clear();
            var adapter = OwnerEdit.Properties.DataAdapter;
            foreach (object row in adapter.VisibleRows)
                List.Items.Add(adapter.GetDisplayText(row));
            List.EndUpdate();
        }
    }
}
