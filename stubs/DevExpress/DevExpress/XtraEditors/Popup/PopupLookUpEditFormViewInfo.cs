// Stand-in for DevExpress DevExpress.XtraEditors.Popup.PopupLookUpEditFormViewInfo: the sizes of a lookup popup.
using System.Drawing;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupLookUpEditFormViewInfo
    {
        private readonly PopupLookUpEditForm form;

        internal PopupLookUpEditFormViewInfo(PopupLookUpEditForm form)
        {
            this.form = form;
        }

        public bool ShowSizeBar { get; set; }

        public int RowHeight => form.List.ItemHeight;

        /// <summary>What the frame around the rows adds to the form's size.</summary>
        public Size CalcBorderSize()
        {
            return form.Size - form.ClientSize + new Size(2, 2);
        }
    }
}
