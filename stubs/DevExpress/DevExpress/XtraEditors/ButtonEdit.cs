// Stand-in for DevExpress DevExpress.XtraEditors.ButtonEdit: a text editor with a button ("...") at its right edge
// that raises ButtonClick.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private readonly Button button = new Button { Text = "...", Dock = DockStyle.Right, Width = 24, Cursor = Cursors.Default, Name = "button" };

        public ButtonEdit()
        {
            Controls.Add(button);
            button.Click += (sender, e) =>
                ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton()));
        }

        public new RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raises ButtonClick as a click on the button does.</summary>
        public void PerformClick() => button.PerformClick();
    }
}
