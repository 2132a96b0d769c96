/*
 * Builds a lookup editor whose dropdown shows no more than a set number of rows and sizes itself
 * to the rows that pass the typed filter. SearchLookUpEdit registers RowLimitedLookUpItem as its
 * properties type. That item creates a RowLimitedLookUpAdapter seeded from DropDownRows, and the
 * adapter caps the filtered row count. The editor's popup, RowLimitedLookUpForm, reads that capped
 * count on every filter change to set its height, and hides when nothing matches. The editor also
 * changes how arrow keys, backspace, button presses and focus changes reach the base editor.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ListControls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;

namespace App.Search
{
    using static System.Math;

    /// <summary>
    /// Data adapter that reports no more filtered rows than its stored limit. The limit is zero
    /// until SetRowLimit is called.
    /// </summary>
    class RowLimitedLookUpAdapter : LookUpListDataAdapter, ILookUpDataFilter
    {
        private int rowLimit;

        public RowLimitedLookUpAdapter(RepositoryItemLookUpEdit item)
            :
            base(item)
        {
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetRowCount()
        {
            return rowLimit;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetRowLimit(int value)
        {
            rowLimit = value;
        }

        /// <summary>
        /// Exposes the smaller of the visible rows and the limit. With a limit of 7, 25 matches
        /// give 7 and 3 matches give 3.
        /// </summary>
        int ILookUpDataFilter.RowCount
        {
            get
            {
                return Min(
                    VisibleCount,
                    GetRowCount());
            }
        }
    }
}

namespace App.Search
{
    using static System.Math;

    /// <summary>
    /// Repository item that builds the row-limited adapter. GetRowLimit and SetRowLimit reach that
    /// adapter through DataAdapter, so they expect it to be a RowLimitedLookUpAdapter.
    /// </summary>
    class RowLimitedLookUpItem : RepositoryItemLookUpEdit
    {
        protected override LookUpListDataAdapter CreateDataAdapter()
        {
            RowLimitedLookUpAdapter result = new RowLimitedLookUpAdapter(this);

            // The cap is copied from DropDownRows when the adapter is created; SetRowLimit changes
            // it afterwards.
            result.SetRowLimit(DropDownRows);

            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetRowLimit()
        {
            return (DataAdapter as RowLimitedLookUpAdapter).GetRowCount();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetRowLimit(int value)
        {
            (DataAdapter as RowLimitedLookUpAdapter).SetRowLimit(value);
        }
    }
}

namespace App.Search
{
    using static System.Math;

    class RowLimitedLookUpForm : PopupLookUpEditForm
    {
        /// <summary>
        /// Popup border size, measured once in the constructor; its height is added to every
        /// computed popup height.
        /// </summary>
        private Size borderSize;

        public RowLimitedLookUpForm(LookUpEdit owner)
            :
            base(owner)
        {
            fCloseButtonStyle = BlobCloseButtonStyle.None;
            ViewInfo.ShowSizeBar = false;

            // Subscribed here and removed in Dispose, so the form is resized on each filter change
            // while it lives.
            Filter.FilteredListChanged += Filter_FilteredListChanged;

            borderSize = ViewInfo.CalcBorderSize();
        }

        protected override void Dispose(bool disposing)
        {
            Filter.FilteredListChanged -= Filter_FilteredListChanged;

            base.Dispose(disposing);
        }

        private void Filter_FilteredListChanged(object sender, System.EventArgs e)
        {
            // Filter changes made while the popup is closed leave the form untouched.
            if (OwnerEdit.IsPopupOpen)
            {
                // The width is kept and the height fits the capped row count plus the border. For
                // example, 5 rows of 18 pixels with a 4-pixel border height give 94.
                Size = new Size(
                    Size.Width,
                    Filter.RowCount * ViewInfo.RowHeight + borderSize.Height);

                // With no matching rows the popup is hidden rather than shown empty.
                Visible = Filter.RowCount > 0;
            }
        }
    }
}

namespace App.Search
{
    class SearchLookUpEdit : LookUpEdit
    {
        /// <summary>
        /// Registration returned by EditorClassInfo. It names RowLimitedLookUpItem as the
        /// properties type, which is why GetRowLimit and SetRowLimit can cast Properties to it.
        /// </summary>
        private static readonly EditorClassInfo classInfo = new EditorClassInfo(
            "LimitedRepositoryItemLookUpEdit",
            typeof(LookUpEdit),
            typeof(RowLimitedLookUpItem),
            typeof(DevExpress.XtraEditors.ViewInfo.LookUpEditViewInfo),
            new DevExpress.XtraEditors.Drawing.ButtonEditPainter(),
            false
            );

        private bool suppressAcceptPopupValue;
        private bool popupEnabled;
        private bool autoSearch;
        /// <summary>
        /// Cleared only while PerformClick runs in OnPressButton. When auto search is off, this
        /// keeps the popup from opening during that click.
        /// </summary>
        private bool allowPopup = true;

        public SearchLookUpEdit()
        {
            SetPopupEnabled(false);
            SetAutoSearch(true);
        }

        protected override bool CanShowPopup
        {
            get
            {
                // A hidden text editor never opens the popup.
                if ((this.Properties as RepositoryItemLookUpEdit).TextEditStyle == TextEditStyles.HideTextEditor)
                {
                    return false;
                }

                // allowPopup counts only when auto search is off; with auto search on, the base
                // decision stands.
                if (!GetAutoSearch())
                {
                    return base.CanShowPopup && allowPopup;
                }

                return base.CanShowPopup;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetPopupEnabled()
        {
            return popupEnabled;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetPopupEnabled(bool value)
        {
            popupEnabled = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetAutoSearch()
        {
            return autoSearch;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetAutoSearch(bool value)
        {
            autoSearch = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetRowLimit()
        {
            return (Properties as RowLimitedLookUpItem).GetRowLimit();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetRowLimit(int value)
        {
            (Properties as RowLimitedLookUpItem).SetRowLimit(value);
        }

        protected override DevExpress.XtraEditors.Registrator.EditorClassInfo EditorClassInfo
        {
            get
            {
                return classInfo;
            }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            return new RowLimitedLookUpForm(this);
        }

        protected override void ProcessText(KeyPressHelper helper, bool isValidFilter, char symbol, bool isValidChar)
        {
            // Backspace is always passed on as an invalid character, whatever the caller decided.
            base.ProcessText(helper, isValidFilter, symbol, isValidChar && symbol != '\b');
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            // Up and Down return before the base handler, so they skip all base key handling.
            if (key == Keys.Up || key == Keys.Down)
            {
                return;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Left empty so the base click handling does not run; presses are handled in OnPressButton
        /// instead.
        /// </summary>
        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
        }

        protected override void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            // Before the click is raised, the typed text is processed. This goes through the
            // popup's auto search when the popup is open, and otherwise the editor value is
            // parsed.
            if (IsPopupOpen)
            {
                ProcessPopupAutoSearchValue();
            }
            else
            {
                ParseEditorValue();
            }

            allowPopup = false;

            // The click is raised with allowPopup false, and the flag is set back to true right
            // after.
            PerformClick(buttonInfo.Button);

            allowPopup = true;
        }

        /// <summary>
        /// Ignores popup values while OnLostFocus or OnGotFocus is running base focus handling.
        /// </summary>
        protected override void AcceptPopupValue(object newValue)
        {
            if (!suppressAcceptPopupValue)
            {
                base.AcceptPopupValue(newValue);
            }
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            // The flag brackets the base call, so no popup value is applied as a side effect of
            // the focus change.
            suppressAcceptPopupValue = true;

            base.OnLostFocus(e);

            suppressAcceptPopupValue = false;
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            suppressAcceptPopupValue = true;

            base.OnGotFocus(e);

            suppressAcceptPopupValue = false;
        }
    }
}
