// Stand-in for DevExpress DevExpress.XtraEditors.ComboBoxEdit: a ComboBox whose text can be typed; EditValue is the chosen item, else its text
// (with HideTextEditor/DisableTextEditor a list to choose from, EditValue the chosen item or the value last set), and an index past the end of
// the items is ignored. Items are shown by Properties.CustomItemDisplayText.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        private object editValue;

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties = CreateProperties();
            TextChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            DevExpress.Utils.NotifyingBindings.Attach(this);
        }

        protected virtual RepositoryItemComboBox CreateProperties() => new RepositoryItemComboBox(this);

        public RepositoryItemComboBox Properties { get; }

        public virtual object EditValue
        {
            get
            {
                if (SelectedItem != null && GetItemText(SelectedItem) == Text)
                    return SelectedItem;
                return DropDownStyle == ComboBoxStyle.DropDownList ? editValue : Text;
            }
            set
            {
                editValue = value;
                if (value != null && Items.Contains(value))
                    SelectedItem = value;
                else if (DropDownStyle == ComboBoxStyle.DropDownList)
                    SelectedIndex = -1;
                else
                    Text = value?.ToString() ?? string.Empty;
            }
        }

        public void BeginInit()
        {
        }

        /// <summary>Applies the text edit style and the item display texts of Properties.</summary>
        public void EndInit()
        {
            if (Properties.TextEditStyle != TextEditStyles.Standard)
                DropDownStyle = ComboBoxStyle.DropDownList;
            FormattingEnabled = true;
        }

        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);
            string text = Convert.ToString(e.Value);
            e.Value = Properties.RaiseCustomItemDisplayText(e.ListItem, text);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (SelectedItem == null && editValue != null && Items.Contains(editValue))
                SelectedItem = editValue;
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
    }
}
