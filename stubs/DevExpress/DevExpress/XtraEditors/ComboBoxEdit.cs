// Stand-in for DevExpress DevExpress.XtraEditors.ComboBoxEdit: a ComboBox whose text can be typed; EditValue is its text, and an index past the end of the items is ignored.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties = CreateProperties();
            TextChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual RepositoryItemComboBox CreateProperties() => new RepositoryItemComboBox(this);

        public RepositoryItemComboBox Properties { get; }

        public virtual object EditValue
        {
            get => Text;
            set => Text = value?.ToString() ?? string.Empty;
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
