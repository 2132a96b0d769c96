// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection: the items of an image combo box.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public ImageComboBoxItemCollection(ComboBox owner)
            : base(owner)
        {
        }

        public void AddRange(ImageComboBoxItem[] values) => base.AddRange(values);

        /// <summary>The item whose Value equals the value, or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (object item in this)
                if (item is ImageComboBoxItem imageItem && Equals(imageItem.Value, value))
                    return imageItem;
            return null;
        }
    }
}
