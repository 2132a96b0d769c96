// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ImageComboBoxItem: an item of an image combo box (its Description is shown).
namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(object value)
            : this(value?.ToString(), value, -1)
        {
        }

        public ImageComboBoxItem(object value, int imageIndex)
            : this(value?.ToString(), value, imageIndex)
        {
        }

        public ImageComboBoxItem(string description, object value)
            : this(description, value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }

        public object Value { get; set; }

        public int ImageIndex { get; set; } = -1;

        public override string ToString() => Description ?? Value?.ToString() ?? string.Empty;
    }
}
