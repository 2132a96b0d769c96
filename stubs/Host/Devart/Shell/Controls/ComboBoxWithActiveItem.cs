// Stand-in for the host IDE framework (Devart.Shell.Controls): a combo box editor of the host's dialogs.
using DevExpress.XtraEditors;

namespace Devart.Shell.Controls
{
    public class ComboBoxWithActiveItem : ComboBoxEdit
    {
    }
}
