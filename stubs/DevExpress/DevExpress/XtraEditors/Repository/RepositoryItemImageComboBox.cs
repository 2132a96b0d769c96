// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox: a thin WinForms class with only the members the parts call.
// Its Items are those of the image combo box it belongs to (of a hidden one for a grid's repository item).
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox()
            : this(new ComboBox())
        {
        }

        public RepositoryItemImageComboBox(ComboBox owner)
        {
            Items = new ImageComboBoxItemCollection(owner);
        }

        public ImageComboBoxItemCollection Items { get; }

        /// <summary>The images of the items (an ImageList or an ImageCollection).</summary>
        public object LargeImages { get; set; }

        public object SmallImages { get; set; }

        public bool HideSelection { get; set; } = true;
    }
}
