/*
 * Builds a search bar from two mode buttons, a lookup editor that shows search history, and a
 * spinner that appears while a search runs. User actions go one way: button clicks, Enter and
 * editor button presses call the presenter's ToggleSearch, AddSearchText or ObjectSearchMode
 * setter. State comes back the other way: the presenter's PropertyChanged notifications for
 * SearchProcessing and ObjectSearchMode drive the spinner, the editor's icon and tooltip, and
 * which mode button is checked. SetViewModel must run before any handler, BindSearchItems or
 * UpdateEnabledState, because they all dereference the presenter.
 */
using Devart.DbForge.SqlSearch;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;

namespace App.Search
{
    internal class SearchPanelView : ScalableControl
    {
        /// <summary>
        /// Set through SetViewModel, which also moves the PropertyChanged subscription to the new
        /// presenter.
        /// </summary>
        private SearchPanelPresenter viewModel;

        private IContainer components;

        private ModeToggleButton btnSearchByDataModel;

        private ModeToggleButton btnSearchByObjects;

        private TableLayoutPanel tlpLayoutPanel;

        private SearchLookUpEdit sugSearch;

        private LoadingCircle waitControl;

        public SearchPanelView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the localized texts replace the designer's "DDL"
            // and "Data" labels before the widths below are measured.
            ApplyResources();
            btnSearchByDataModel.ToolTip = CommonServicesSR.SqlSearchDataModeTooltip;
            btnSearchByDataModel.ImageList = ServiceManager.Images.ImageList;
            btnSearchByDataModel.ImageIndex = ServiceManager.Images.GetImageIndex(2500);
            // Measured after the text and image are assigned, so the button fits both.
            btnSearchByDataModel.Width = btnSearchByDataModel.CalcBestSize().Width;
            btnSearchByObjects.ToolTip = CommonServicesSR.SqlSearchNameSourceTooltip;
            btnSearchByObjects.ImageList = ServiceManager.Images.ImageList;
            btnSearchByObjects.ImageIndex = ServiceManager.Images.GetImageIndex(2501);
            btnSearchByObjects.Width = btnSearchByObjects.CalcBestSize().Width;
            waitControl.Size = new Size(WinUtils.Scale(waitControl.Width), WinUtils.Scale(waitControl.Height));
            // Buttons[0] is the Close button added in InitializeComponent, turned into a glyph
            // that serves as start/stop; Buttons[1] is the Combo button that opens the popup.
            sugSearch.Properties.Buttons[0].Kind = ButtonPredefines.Glyph;
            sugSearch.Properties.Buttons[0].ToolTip = DbStringsRes.StartSearchTooltip;
            sugSearch.Properties.Buttons[0].Width = WinUtils.Scale(sugSearch.Properties.Buttons[0].Width);
            sugSearch.Properties.Buttons[1].Width = WinUtils.Scale(sugSearch.Properties.Buttons[1].Width);
            sugSearch.ToolTip = DbStringsRes.EnterSearchTextTooltip;
            sugSearch.Properties.DisplayMember = SearchHistoryStore.ValueMemberName;
            sugSearch.Properties.Columns.Add(new LookUpColumnInfo(SearchHistoryStore.ValueMemberName));
            // Raised when the typed text matches no history entry.
            sugSearch.Properties.ProcessNewValue += OnProcessNewValue;
            sugSearch.Properties.CaseSensitiveSearch = true;
            sugSearch.Properties.NullValuePrompt = ControlsSR.Search;
            waitControl.SpokeThickness = WinUtils.Scale(3);
            waitControl.InnerCircleRadius = WinUtils.Scale(6);
            waitControl.OuterCircleRadius = WinUtils.Scale(7);
        }

        protected override void Dispose(bool e)
        {
            if (e && components != null) components.Dispose();
            base.Dispose(e);
        }

        public SearchPanelPresenter GetViewModel()
        {
            return viewModel;
        }

        public void SetViewModel(SearchPanelPresenter e)
        {
            // Detaches the previous presenter so its notifications no longer update this view; the
            // new presenter must be non-null, since it is subscribed at once.
            if (viewModel != null) viewModel.PropertyChanged -= OnViewModelPropertyChanged;
            viewModel = e;
            viewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        public void BindSearchItems()
        {
            sugSearch.Properties.DataSource = GetViewModel().GetSearchHistory();
        }

        public void UpdateEnabledState()
        {
            // While a search runs, both mode buttons are disabled so the mode cannot change
            // mid-search.
            btnSearchByObjects.Enabled = btnSearchByDataModel.Enabled = !GetViewModel().SearchProcessing;
        }

        protected override void OnVisualStyleChanged(IVisualStyleService e)
        {
            base.OnVisualStyleChanged(e);
            waitControl.BackColor = e.GetColor(SkinColors.Control);
            sugSearch.Properties.Buttons[0].Image = ServiceManager.Images.GetImage(155, SkinColors.GrayText);
        }

        private void OnSearchButtonClick(object e, ButtonPressedEventArgs s)
        {
            // The Combo button only opens the history popup; any other button toggles the search.
            if (s.Button.Kind == ButtonPredefines.Combo)
            {
                sugSearch.ShowPopup();
                return;
            }

            GetViewModel().ToggleSearch(sugSearch.EditValue);
        }

        private void OnSearchKeyPress(object e, KeyPressEventArgs s)
        {
            // Only Enter starts or stops a search; marking it handled keeps the editor from
            // processing the key further.
            if (s.KeyChar != '\r') return;
            s.Handled = true;
            GetViewModel().ToggleSearch(sugSearch.EditValue);
        }

        private void OnProcessNewValue(object e, ProcessNewValueEventArgs s)
        {
            // Handled tells the editor the new value was dealt with; the presenter stores it as
            // history.
            s.Handled = true;
            GetViewModel().AddSearchText(s.DisplayValue.ToString());
        }

        private void OnViewModelPropertyChanged(object e, PropertyChangedEventArgs s)
        {
            // Property names are matched as literal strings, so renaming the presenter's
            // properties silently stops these updates.
            if (string.Equals(s.PropertyName, "SearchProcessing"))
            {
                if (GetViewModel().SearchProcessing)
                {
                    waitControl.Visible = waitControl.Active = true;
                    // Hiding the text editor blocks typing while searching; icon 44 and the stop
                    // tooltip show that the button now stops the search.
                    sugSearch.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                    sugSearch.Properties.Buttons[0].Image = ServiceManager.Images.GetImage(44, SkinColors.GrayText);
                    sugSearch.Properties.Buttons[0].ToolTip = DbStringsRes.StopSearchTooltip;
                    return;
                }

                waitControl.Visible = waitControl.Active = false;
                sugSearch.Properties.TextEditStyle = TextEditStyles.Standard;
                sugSearch.Properties.Buttons[0].Image = ServiceManager.Images.GetImage(155, SkinColors.GrayText);
                sugSearch.Properties.Buttons[0].ToolTip = DbStringsRes.StartSearchTooltip;
                return;
            }

            if (!string.Equals(s.PropertyName, "ObjectSearchMode")) return;
            // Keeps exactly one button checked: Data checks the data button, and any other mode
            // checks the objects button.
            if (GetViewModel().ObjectSearchMode == ObjectSearchMode.Data)
            {
                btnSearchByDataModel.Checked = true;
                btnSearchByObjects.Checked = false;
                return;
            }

            btnSearchByDataModel.Checked = false;
            btnSearchByObjects.Checked = true;
        }

        private void OnSearchByDataModelClick(object e, EventArgs s)
        {
            // Checked states change only in OnViewModelPropertyChanged, not here.
            GetViewModel().ObjectSearchMode = ObjectSearchMode.Data;
        }

        private void OnSearchByObjectsClick(object e, EventArgs s)
        {
            GetViewModel().ObjectSearchMode = ObjectSearchMode.Objects;
        }

        /// <summary>
        /// Lays out four columns: objects button, data button, the editor stretching to fill the
        /// rest, and a fixed 28-pixel column for the spinner.
        /// </summary>
        private void InitializeComponent()
        {
            var serializableAppearanceObject = new SerializableAppearanceObject();
            var serializableAppearanceObject2 = new SerializableAppearanceObject();
            tlpLayoutPanel = new TableLayoutPanel();
            btnSearchByObjects = new ModeToggleButton();
            btnSearchByDataModel = new ModeToggleButton();
            sugSearch = new SearchLookUpEdit();
            waitControl = new LoadingCircle();
            tlpLayoutPanel.SuspendLayout();
            ((ISupportInitialize)sugSearch).BeginInit();
            ((ISupportInitialize)sugSearch.Properties).BeginInit();
            SuspendLayout();
            tlpLayoutPanel.AutoSize = true;
            tlpLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpLayoutPanel.ColumnCount = 4;
            tlpLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            tlpLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            tlpLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28f));
            tlpLayoutPanel.Controls.Add(btnSearchByObjects, 0, 0);
            tlpLayoutPanel.Controls.Add(btnSearchByDataModel, 1, 0);
            tlpLayoutPanel.Controls.Add(sugSearch, 2, 0);
            tlpLayoutPanel.Controls.Add(waitControl, 3, 0);
            tlpLayoutPanel.Dock = DockStyle.Fill;
            tlpLayoutPanel.Location = new Point(0, 0);
            tlpLayoutPanel.Margin = new Padding(0);
            tlpLayoutPanel.Name = "tlpLayoutPanel";
            tlpLayoutPanel.RowCount = 1;
            tlpLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlpLayoutPanel.Size = new Size(431, 31);
            tlpLayoutPanel.TabIndex = 0;
            btnSearchByObjects.AllowFocus = false;
            btnSearchByObjects.Anchor = AnchorStyles.Left;
            btnSearchByObjects.Checked = true;
            btnSearchByObjects.ImageLocation = ImageLocation.TopCenter;
            btnSearchByObjects.Location = new Point(0, 4);
            btnSearchByObjects.Margin = new Padding(0, 0, 4, 0);
            btnSearchByObjects.Name = "btnSearchByObjects";
            btnSearchByObjects.Size = new Size(56, 23);
            btnSearchByObjects.TabIndex = 1;
            btnSearchByObjects.TabStop = false;
            btnSearchByObjects.Text = "DDL";
            btnSearchByObjects.Click += OnSearchByObjectsClick;
            btnSearchByDataModel.AllowFocus = false;
            btnSearchByDataModel.Anchor = AnchorStyles.Left;
            btnSearchByDataModel.ImageLocation = ImageLocation.TopCenter;
            btnSearchByDataModel.Location = new Point(60, 4);
            btnSearchByDataModel.Margin = new Padding(0, 0, 4, 0);
            btnSearchByDataModel.Name = "btnSearchByData";
            btnSearchByDataModel.Size = new Size(56, 23);
            btnSearchByDataModel.TabIndex = 2;
            btnSearchByDataModel.TabStop = false;
            btnSearchByDataModel.Text = "Data";
            btnSearchByDataModel.Click += OnSearchByDataModelClick;
            sugSearch.SetAutoSearch(true);
            sugSearch.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sugSearch.SetPopupEnabled(true);
            sugSearch.SetRowLimit(15);
            sugSearch.EditValue = "";
            sugSearch.Location = new Point(124, 5);
            sugSearch.Margin = new Padding(4, 0, 4, 0);
            sugSearch.Name = "sugSearch";
            sugSearch.Properties.Buttons.AddRange(new[]
            {
                new EditorButton(ButtonPredefines.Close, "", 16, true, true, false,
                    ImageLocation.MiddleCenter, null,
                    new KeyShortcut(Keys.None), serializableAppearanceObject, "", null, null,
                    true),
                new EditorButton(ButtonPredefines.Combo, "", 6, true, true, false,
                    ImageLocation.MiddleCenter,
                    null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)
            });
            sugSearch.Properties.DropDownRows = 15;
            sugSearch.SetRowLimit(15);
            sugSearch.Properties.ImmediatePopup = true;
            sugSearch.Properties.NullText = "";
            sugSearch.Properties.NullValuePromptShowForEmptyValue = true;
            sugSearch.Properties.PopupSizeable = false;
            sugSearch.Properties.ShowHeader = false;
            sugSearch.Properties.ShowLines = false;
            sugSearch.Properties.TextEditStyle = TextEditStyles.Standard;
            sugSearch.Properties.UseDropDownRowsAsMaxCount = true;
            sugSearch.Properties.ButtonClick += OnSearchButtonClick;
            sugSearch.Size = new Size(275, 20);
            sugSearch.TabIndex = 1;
            sugSearch.KeyPress += OnSearchKeyPress;
            waitControl.Active = false;
            waitControl.Anchor = AnchorStyles.None;
            waitControl.Location = new Point(407, 4);
            waitControl.Margin = new Padding(4, 0, 0, 0);
            waitControl.MaximumSize = new Size(24, 22);
            waitControl.Name = "waitControl";
            waitControl.NumberSpoke = 24;
            waitControl.RotationSpeed = 60;
            waitControl.Size = new Size(24, 22);
            waitControl.TabIndex = 2;
            waitControl.Visible = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(tlpLayoutPanel);
            Name = "SearchPanelView";
            Size = new Size(431, 31);
            tlpLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)sugSearch.Properties).EndInit();
            ((ISupportInitialize)sugSearch).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void ApplyResources()
        {
            btnSearchByObjects.Text = SqlSearchRes.SearchPanelView_btnSearchByObjects_Text;
            btnSearchByDataModel.Text = SqlSearchRes.SearchPanelView_btnSearchByData_Text;
        }

        /// <summary>
        /// Its state is driven only by the presenter's ObjectSearchMode.
        /// </summary>
        private class ModeToggleButton : CheckButton
        {
            /// <summary>
            /// The empty body stops a click from flipping Checked on its own.
            /// </summary>
            public override void Toggle()
            {
            }
        }
    }
}
