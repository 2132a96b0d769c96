// Stand-in for the host IDE framework (Devart.Shell.Controls): the settings of an image combo box with an active
// item (an entry such as "<Refresh...>" that runs an action instead of being chosen).
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace Devart.Shell.Controls
{
    public class RepositoryItemImageComboBoxWithActiveItem : RepositoryItemImageComboBox
    {
        public RepositoryItemImageComboBoxWithActiveItem(ComboBox owner)
            : base(owner)
        {
        }

        public string ActiveItem { get; set; }

        public bool Initialized { get; set; }
    }
}
