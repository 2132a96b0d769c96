// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemComboBox: the settings of a combo box editor; its Items are the combo box's.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox(ComboBox owner)
        {
            Items = new ComboBoxItemCollection(owner);
            Editor = owner;
        }

        /// <summary>The settings of an in-place combo box of a tree list's cells; it chooses from the items.</summary>
        public RepositoryItemComboBox()
            : this(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Editor.SelectedIndexChanged += (sender, e) => EditValueChanged?.Invoke(Editor, e);
        }

        /// <summary>The combo box the items belong to.</summary>
        internal ComboBox Editor { get; }

        /// <summary>The text shown for no value.</summary>
        public string NullText { get; set; }

        public event System.EventHandler EditValueChanged;

        public ComboBoxItemCollection Items { get; }

        public event CustomItemDisplayTextEventHandler CustomItemDisplayText;

        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>The text shown for an item (the display text of the value when it is the chosen one).</summary>
        internal string RaiseCustomItemDisplayText(object item, string text)
        {
            var itemArgs = new CustomItemDisplayTextEventArgs(item, text);
            CustomItemDisplayText?.Invoke(this, itemArgs);
            var valueArgs = new CustomDisplayTextEventArgs(item, itemArgs.DisplayText);
            CustomDisplayText?.Invoke(this, valueArgs);
            return valueArgs.DisplayText;
        }
    }
}
