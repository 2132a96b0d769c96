// Stand-in for the host IDE framework (Devart.Shell): message boxes as plain WinForms dialogs.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Devart.Shell
{
    public class MessagesService : IMessageService
    {
        public string DefaultCaption => Application.ProductName;

        private static string Format(string format, object[] args) =>
            args == null || args.Length == 0 ? format : string.Format(CultureInfo.CurrentCulture, format, args);

        public void ShowWarning(IWin32Window owner, string format, params object[] args) =>
            MessageBox.Show(owner, Format(format, args), DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public void ShowError(IWin32Window owner, string format, params object[] args) =>
            MessageBox.Show(owner, Format(format, args), DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public void ShowError(IWin32Window owner, Exception exception) => ShowError(owner, exception.Message);

        public bool AskQuestion(IWin32Window owner, string question) =>
            MessageBox.Show(owner, question, DefaultCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public int ShowMessage(IWin32Window owner, string text, string caption, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon) =>
            ShowMessage(owner, text, caption, null, buttons, defaultButton, cancelButton, icon);

        public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon)
        {
            bool isChecked = false;
            return ShowMessage(owner, text, caption, helpKeyword, buttons, defaultButton, cancelButton, icon, null, ref isChecked);
        }

        public int ShowMessage(IWin32Window owner, string text, string caption, object detail, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, out bool isChecked)
        {
            isChecked = false;
            string message = string.IsNullOrEmpty(detail as string) ? text : text + Environment.NewLine + Environment.NewLine + detail;
            return ShowMessage(owner, message, caption, null, buttons, defaultButton, cancelButton, icon, checkText, ref isChecked);
        }

        public int ShowMessage(IWin32Window owner, string text, string caption, string helpKeyword, string[] buttons, int defaultButton, int cancelButton, MessageIcon icon, string checkText, ref bool isChecked)
        {
            using (var form = new Form { Text = string.IsNullOrEmpty(caption) ? DefaultCaption : caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0) });
                var check = new CheckBox { Text = checkText, AutoSize = true, Checked = isChecked };
                if (!string.IsNullOrEmpty(checkText))
                    layout.Controls.Add(check);
                var buttonPanel = new FlowLayoutPanel { AutoSize = true };
                int result = cancelButton;
                for (int i = 0; i < buttons.Length; i++)
                {
                    int index = i;
                    var button = new Button { Text = buttons[i], AutoSize = true };
                    button.Click += (sender, e) => { result = index; form.Close(); };
                    buttonPanel.Controls.Add(button);
                    if (i == defaultButton)
                        form.AcceptButton = button;
                    if (i == cancelButton)
                        form.CancelButton = button;
                }
                layout.Controls.Add(buttonPanel);
                form.Controls.Add(layout);
                form.ShowDialog(owner);
                isChecked = check.Checked;
                return result;
            }
        }
    }
}
