// Stand-in for DevExpress DevExpress.XtraEditors.PopupContainerEdit: a read-only text box with a button that drops down
// the panel of its repository item; OK (ClosePopup) takes the value the item's QueryResultValue gives.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : UserControl, BaseEdit
    {
        private readonly TextBox text = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        private readonly Button button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 22 };
        private ToolStripDropDown dropDown;
        private object editValue;

        public PopupContainerEdit()
        {
            Height = text.PreferredHeight;
            Controls.Add(text);
            Controls.Add(button);
            button.Click += (sender, e) => ShowPopup();
        }

        public RepositoryItemPopupContainerEdit Properties { get; private set; } = new RepositoryItemPopupContainerEdit();

        /// <summary>Takes the settings and panel of a repository item (the stand-in's way to give an edit its item).</summary>
        public void SetProperties(RepositoryItemPopupContainerEdit properties)
        {
            Properties = properties;
            EditValue = editValue;
        }

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                text.Text = Properties.RaiseCustomDisplayText(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        public void ShowPopup()
        {
            var panel = Properties.PopupControl;
            if (panel == null || IsPopupOpen || !Properties.RaiseQueryPopUp())
                return;
            panel.OwnerEdit = this;
            var size = Properties.PopupFormSize;
            panel.Size = new Size(Math.Max(size.Width, Properties.PopupFormMinSize.Width), Math.Max(size.Height, Properties.PopupFormMinSize.Height));
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = panel.Size });
            dropDown.Closed += (sender, e) =>
            {
                if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled)
                    DoClosePopup(PopupCloseMode.Immediate);
            };
            dropDown.Show(this, new Point(0, Height));
        }

        /// <summary>Closes the popup and commits its value.</summary>
        public void ClosePopup()
        {
            DoClosePopup(PopupCloseMode.Normal);
        }

        public void CancelPopup()
        {
            DoClosePopup(PopupCloseMode.Cancel);
        }

        /// <summary>Only a normal close asks the item for the new value.</summary>
        protected virtual void DoClosePopup(PopupCloseMode closeMode)
        {
            var shown = dropDown;
            dropDown = null;
            if (shown != null)
            {
                if (shown.Visible)
                    shown.Close(ToolStripDropDownCloseReason.CloseCalled);
                shown.Items.Clear();
                shown.Dispose();
            }
            if (closeMode == PopupCloseMode.Normal)
                EditValue = Properties.RaiseQueryResultValue(editValue);
        }
    }
}
