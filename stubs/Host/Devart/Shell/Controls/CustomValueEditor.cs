// Stand-in for the host IDE framework (Devart.Shell.Controls): a small dialog asking for one value (a text box, optionally
// masked, with OK and Cancel); Result is the text entered.
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell.Controls
{
    public class CustomValueEditor : Form
    {
        private readonly TextBox valueBox = new TextBox { Left = 12, Top = 36, Width = 300, Name = "valueBox" };

        public CustomValueEditor(object value, string text, string caption, string okText)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(324, 104);
            valueBox.Text = value?.ToString() ?? string.Empty;
            var label = new Label { Left = 12, Top = 12, Width = 300, Text = text };
            var ok = new Button { Text = okText, DialogResult = DialogResult.OK, Left = 156, Top = 68 };
            var cancel = new Button { Text = GlossaryRes.CancelButton, DialogResult = DialogResult.Cancel, Left = 237, Top = 68 };
            Controls.AddRange(new Control[] { label, valueBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool UsePasswordChar
        {
            get => valueBox.UseSystemPasswordChar;
            set => valueBox.UseSystemPasswordChar = value;
        }

        public object Result => valueBox.Text;
    }
}
