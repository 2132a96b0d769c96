// Stand-in for the host IDE framework (Devart.Shell.Controls.FilterEdit): a text box that asks to filter by its text as
// the user types.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Devart.Shell.Controls
{
    public class FilterEdit : UserControl
    {
        private readonly TextBox text = new TextBox { Dock = DockStyle.Fill };

        public FilterEdit()
        {
            Height = text.PreferredHeight;
            Controls.Add(text);
            text.TextChanged += (sender, e) => ApplyFilter?.Invoke(this, new ApplyFilterEventArgs(text.Text));
        }

        public event EventHandler<ApplyFilterEventArgs> ApplyFilter;

        public new BorderStyles BorderStyle { get; set; }

        public bool ReadOnly
        {
            get => text.ReadOnly;
            set => text.ReadOnly = value;
        }

        /// <summary>Kept for the designers that set it; the box shows no match count.</summary>
        public bool ShowCount { get; set; }

        public void ClearFilter()
        {
            text.Text = string.Empty;
        }

        /// <summary>Puts the text in the box (which filters by it) and focuses the box with the caret at the end.</summary>
        public void SetTextAndActivate(string value)
        {
            text.Text = value;
            text.Focus();
            text.SelectionStart = text.TextLength;
        }
    }
}
