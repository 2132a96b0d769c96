// Stand-in for DevExpress DevExpress.XtraEditors.LookUpEdit: a text box with buttons whose popup lists the rows of its
// data source that start with the typed text; the value is the row taken (or the typed text a ProcessNewValue handler
// accepts).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : TextEdit
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
        private PopupBaseForm popupForm;
        private object editValue;
        private bool settingText;

        public LookUpEdit()
        {
            var type = EditorClassInfo?.PropertiesType;
            Properties = type != null && typeof(RepositoryItemLookUpEdit).IsAssignableFrom(type)
                ? (RepositoryItemLookUpEdit)Activator.CreateInstance(type)
                : new RepositoryItemLookUpEdit();
            Controls.Add(buttonPanel);
            TextChanged += OnTextChanged;
        }

        public new RepositoryItemLookUpEdit Properties { get; }

        protected virtual EditorClassInfo EditorClassInfo => null;

        public string ToolTip
        {
            get => toolTip.GetToolTip(this);
            set => toolTip.SetToolTip(this, value);
        }

        /// <summary>The row taken from the list, or the accepted typed text.</summary>
        public new object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                settingText = true;
                Text = value == null ? string.Empty : Properties.DataAdapter.GetDisplayText(value);
                settingText = false;
            }
        }

        public bool IsPopupOpen => popupForm != null && popupForm.Visible;

        protected virtual bool CanShowPopup => Properties.TextEditStyle != TextEditStyles.HideTextEditor && Properties.DataAdapter.VisibleCount > 0;

        public void ShowPopup()
        {
            CreateButtons();
            Properties.DataAdapter.FilterText = Properties.ImmediatePopup ? Text : string.Empty;
            if (IsPopupOpen || !CanShowPopup)
                return;
            popupForm = CreatePopupForm();
            popupForm.Width = Width;
            popupForm.Location = PointToScreen(new Point(0, Height));
            popupForm.Show(FindForm());
        }

        protected virtual PopupBaseForm CreatePopupForm()
        {
            return new PopupLookUpEditForm(this);
        }

        /// <summary>Takes the row and closes the popup.</summary>
        public void ClosePopup(object row)
        {
            ClosePopupForm();
            AcceptPopupValue(row);
        }

        protected virtual void AcceptPopupValue(object newValue)
        {
            EditValue = newValue;
        }

        private void ClosePopupForm()
        {
            var form = popupForm;
            popupForm = null;
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
        }

        /// <summary>While the popup is open, the only row left is taken.</summary>
        protected void ProcessPopupAutoSearchValue()
        {
            var rows = Properties.DataAdapter.VisibleRows;
            if (rows.Count == 1)
                ClosePopup(rows[0]);
            else
                ClosePopupForm();
        }

        /// <summary>The typed text becomes the value: the row of that text, else the text when a ProcessNewValue handler accepts it.</summary>
        protected void ParseEditorValue()
        {
            var adapter = Properties.DataAdapter;
            adapter.FilterText = Text;
            foreach (object row in adapter.VisibleRows)
            {
                if (string.Equals(adapter.GetDisplayText(row), Text, Properties.CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                {
                    editValue = row;
                    return;
                }
            }
            editValue = Properties.RaiseProcessNewValue(Text) ? Text : null;
        }

        public void PerformClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }

        protected virtual void ProcessText(KeyPressHelper helper, bool isValidFilter, char symbol, bool isValidChar)
        {
            if (!isValidChar || !isValidFilter)
                return;
            Properties.DataAdapter.FilterText = helper.Text;
            if (Properties.ImmediatePopup && !IsPopupOpen && Focused)
                ShowPopup();
        }

        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            PerformClick(buttonInfo.Button);
        }

        protected virtual void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            OnClickButton(buttonInfo);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && IsPopupOpen)
            {
                ClosePopupForm();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor)
            {
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (popupForm != null && !popupForm.ContainsFocus)
                ClosePopupForm();
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            if (settingText)
                return;
            editValue = Text;
            ProcessText(new KeyPressHelper(Text), true, Text.Length > 0 ? Text[Text.Length - 1] : '\0', true);
        }

        /// <summary>The buttons of the item, once; a press goes through OnPressButton.</summary>
        private void CreateButtons()
        {
            if (buttonPanel.Controls.Count > 0)
                return;
            foreach (EditorButton button in Properties.Buttons)
            {
                var control = new Button { Width = 20, Height = Height - 2, Margin = Padding.Empty, Text = button.Kind == ButtonPredefines.Combo ? "▼" : string.Empty, Image = button.Image };
                EditorButton current = button;
                control.Click += (s, e) => OnPressButton(new EditorButtonObjectInfoArgs(current));
                buttonPanel.Controls.Add(control);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            CreateButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClosePopupForm();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
