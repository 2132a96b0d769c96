using System.Windows.Forms;

namespace Devart.DbForge
{
    /// <summary>A user name and password pair of a connect form.</summary>
    public class AuthenticationControl : TableLayoutPanel
    {
        private readonly TextBox userBox = new TextBox { Dock = DockStyle.Fill, Name = "edUser" };
        private readonly TextBox passwordBox = new TextBox { Dock = DockStyle.Fill, Name = "edPassword", UseSystemPasswordChar = true };

        public AuthenticationControl(string userLabel, string passwordLabel)
        {
            ColumnCount = 2;
            RowCount = 2;
            AutoSize = true;
            Dock = DockStyle.Top;
            ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(new Label { Text = userLabel, AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            Controls.Add(userBox, 1, 0);
            Controls.Add(new Label { Text = passwordLabel, AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            Controls.Add(passwordBox, 1, 1);
        }

        public string User
        {
            get { return userBox.Text; }
            set { userBox.Text = value; }
        }

        public string Password
        {
            get { return passwordBox.Text; }
            set { passwordBox.Text = value; }
        }

        public TextBox PasswordBox => passwordBox;
    }
}
