// Stand-in for the host IDE framework (Devart.Shell.Controls.RepositoryItemMemoPopupEdit): the repository item of a popup
// edit holding a text; it works as the popup container item it extends.
using DevExpress.XtraEditors.Repository;

namespace Devart.Shell.Controls
{
    public class RepositoryItemMemoPopupEdit : RepositoryItemPopupContainerEdit
    {
    }
}
