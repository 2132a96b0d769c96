// Stand-in for DevExpress DevExpress.XtraEditors.BaseButton: the base of the buttons.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class BaseButton : Button
    {
    }
}
