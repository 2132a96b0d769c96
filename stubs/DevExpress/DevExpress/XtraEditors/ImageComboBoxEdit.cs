// Stand-in for DevExpress DevExpress.XtraEditors.ImageComboBoxEdit: a ComboBox of ImageComboBoxItems (shown by description); EditValue is the chosen item's value, or the typed text.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : ComboBox, ISupportInitialize
    {
        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties = CreateProperties();
            TextChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            DevExpress.Utils.NotifyingBindings.Attach(this);
        }

        protected virtual RepositoryItemImageComboBox CreateProperties() => new RepositoryItemImageComboBox(this);

        public RepositoryItemImageComboBox Properties { get; }

        public virtual object EditValue
        {
            get => SelectedItem is ImageComboBoxItem item && item.ToString() == Text ? item.Value : Text;
            set
            {
                ImageComboBoxItem item = Properties.Items.GetItem(value);
                if (item != null)
                    SelectedItem = item;
                else
                    Text = value?.ToString() ?? string.Empty;
            }
        }

        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set
            {
                if (value < Items.Count)
                    base.SelectedIndex = value;
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>Designer batching; the stand-in applies every setting at once.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
