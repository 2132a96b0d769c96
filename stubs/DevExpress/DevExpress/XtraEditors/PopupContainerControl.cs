// Stand-in for DevExpress DevExpress.XtraEditors.PopupContainerControl: the panel a popup container edit drops down.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PopupContainerControl : Panel
    {
        /// <summary>The edit whose popup shows this panel (set when the popup opens).</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }
}
