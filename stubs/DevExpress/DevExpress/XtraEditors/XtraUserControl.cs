// Stand-in for DevExpress.XtraEditors.XtraUserControl: a plain WinForms user control.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            DevExpress.Utils.NotifyingBindings.Attach(this);
        }
    }
}
