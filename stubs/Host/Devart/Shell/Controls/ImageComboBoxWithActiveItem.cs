// Stand-in for the host IDE framework (Devart.Shell.Controls): an image combo box with an active item; choosing
// the active item raises ActiveItemClick and keeps the text as it was.
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Devart.Shell.Controls
{
    public class ImageComboBoxWithActiveItem : ImageComboBoxEdit
    {
        private string textBefore = string.Empty;

        protected override RepositoryItemImageComboBox CreateProperties() => new RepositoryItemImageComboBoxWithActiveItem(this);

        public new RepositoryItemImageComboBoxWithActiveItem Properties => (RepositoryItemImageComboBoxWithActiveItem)base.Properties;

        public event EventHandler ActiveItemClick;

        protected override void OnDropDown(EventArgs e)
        {
            textBefore = Text;
            base.OnDropDown(e);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (SelectedItem != null && !string.IsNullOrEmpty(Properties.ActiveItem) && SelectedItem.ToString() == Properties.ActiveItem)
            {
                BeginInvoke((Action)(() => Text = textBefore));
                ActiveItemClick?.Invoke(this, EventArgs.Empty);
                return;
            }
            base.OnSelectionChangeCommitted(e);
        }
    }
}
