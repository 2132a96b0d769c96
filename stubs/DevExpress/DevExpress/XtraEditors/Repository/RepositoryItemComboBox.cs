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
        }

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
