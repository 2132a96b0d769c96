/*
 * Edits a connection's security settings view model through DevExpress editors: the user picks no
 * secure protocol, SSL or SSH, and then fills in the fields for that protocol. Assigning Settings
 * binds the text, port and save-flag editors two-way to the view model's SSH and SSL objects. The
 * protocol and SSH authentication choices are enums spread over radio-style check edits, so they
 * are set by hand and written back from CheckedChanged handlers. The isLoading flag stops that
 * write-back while binding is in progress. Every check change also recomputes which panels and
 * fields are shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using Devart.Shell.Controls;

namespace ConnectionSettings
{
    internal class SecurityConnectionSettingsControl : ScalableControl
    {
        /// <summary>
        /// Assigned only through Settings; the CheckedChanged handlers write the protocol and SSH
        /// authentication type into it.
        /// </summary>
        private SecuritySettingsViewModel securityOptions;
        /// <summary>
        /// True only while BindSettings sets the check edits. Setting one radio check unchecks
        /// another, so each step fires a handler with a half-applied state; the flag keeps those
        /// states out of the view model.
        /// </summary>
        private bool isLoading;
        private IContainer components;
        private TableLayoutPanel mainPanel;
        private CheckEdit chkDoNotUse;
        private CheckEdit chkSSL;
        private CheckEdit chkSSH;
        private TableLayoutPanel sslPanel;
        private LabelControl lbAuthority;
        private ButtonEdit beAuthority;
        private LabelControl lbClient;
        private ButtonEdit beClient;
        private LabelControl lbSslPrivateKey;
        private ButtonEdit beSslPrivateKey;
        private LabelControl lbCipher;
        private TextEdit teCipher;
        private LabelControl lbTlsVersion;
        private ComboBoxEdit cbTlsVersion;
        private TableLayoutPanel sshPanel;
        private LabelControl lbRemoteHost;
        private TextEdit teRemoteHost;
        private LabelControl lbPort;
        private SpinEdit seRemotePort;
        private LabelControl lbUser;
        private TextEdit teUser;
        private CheckEdit chkPasswordAuth;
        private CheckEdit chkPublicKeyAuth;
        private LabelControl lbPassword;
        private TextEdit tePassword;
        private CheckEdit chkSavePassword;
        private LabelControl lbSshPrivateKey;
        private ButtonEdit beSshPrivateKey;
        private CheckEdit chkKeyboardInteractiveMode;
        private TextEdit tePassphrase;
        private LabelControl lbPassphrase;
        private CheckEdit chkSavePassphrase;

        /// <summary>
        /// Order matters: controls must exist before localized captions replace the designer ones.
        /// UpdateControls then applies the designer defaults: with chkDoNotUse checked, both panels
        /// are disabled, and because both start visible, the SSL panel is shown and the SSH panel
        /// hidden.
        /// </summary>
        public SecurityConnectionSettingsControl()
        {
            InitializeComponent();
            LocalizeComponent();
            UpdateControls();
        }

        /// <summary>
        /// Setting a value immediately calls BindSettings, which reads its SSH and SSL members, so
        /// the value cannot be null.
        /// </summary>
        public SecuritySettingsViewModel Settings
        {
            get
            {
                return securityOptions;
            }
            set
            {
                securityOptions = value;
                BindSettings();
            }
        }

        /// <summary>
        /// Runs after construction and localization, so the label widths measured here already
        /// reflect the translated text.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AdjustSshLabelColumn();
        }

        /// <summary>
        /// Sizes the SSH label column to the widest label plus its margins; for example, a 58-pixel
        /// label with margins 16 and 4 needs 78. Hidden labels are measured too, so the column
        /// keeps its width when the authentication mode shows or hides rows.
        /// </summary>
        private void AdjustSshLabelColumn()
        {
            int width = 0;
            foreach (object control in sshPanel.Controls)
            {
                LabelControl label = control as LabelControl;
                if (label != null)
                {
                    width = Math.Max(width, label.Margin.Left + label.Width + label.Margin.Right);
                }
            }
            // Switches the column from its default auto sizing to a fixed width, so the editors in
            // column 1 line up whichever rows are visible.
            sshPanel.ColumnStyles[0].SizeType = SizeType.Absolute;
            sshPanel.ColumnStyles[0].Width = width;
        }

        /// <summary>
        /// Uses formatting-off bindings with OnPropertyChanged, so each edit is pushed to the view
        /// model at once and not when focus leaves the editor.
        /// </summary>
        private void BindSettings()
        {
            isLoading = true;
            try
            {
                SshSettingsViewModel ssh = securityOptions.SSH;
                teRemoteHost.DataBindings.Add("Text", ssh, "Host", false, DataSourceUpdateMode.OnPropertyChanged);
                seRemotePort.DataBindings.Add("Value", ssh, "Port", false, DataSourceUpdateMode.OnPropertyChanged);
                teUser.DataBindings.Add("Text", ssh, "User", false, DataSourceUpdateMode.OnPropertyChanged);
                tePassword.DataBindings.Add("Text", ssh, "Password", false, DataSourceUpdateMode.OnPropertyChanged);
                tePassphrase.DataBindings.Add("Text", ssh, "Passphrase", false, DataSourceUpdateMode.OnPropertyChanged);
                beSshPrivateKey.DataBindings.Add("Text", ssh, "PrivateKey", false, DataSourceUpdateMode.OnPropertyChanged);
                chkSavePassword.DataBindings.Add("Checked", ssh, "AllowSavingPassword", false, DataSourceUpdateMode.OnPropertyChanged);
                chkSavePassphrase.DataBindings.Add("Checked", ssh, "AllowSavingPassphrase", false, DataSourceUpdateMode.OnPropertyChanged);
                // Both Password and KeyboardInteractive check the password option; keyboard mode
                // is a sub-option beneath it. For example, KeyboardInteractive checks
                // chkPasswordAuth and chkKeyboardInteractiveMode and leaves chkPublicKeyAuth
                // unchecked.
                chkPasswordAuth.Checked = ssh.AuthType == SshAuthenticationType.Password || ssh.AuthType == SshAuthenticationType.KeyboardInteractive;
                chkPublicKeyAuth.Checked = ssh.AuthType == SshAuthenticationType.PublicKey;
                chkKeyboardInteractiveMode.Checked = ssh.AuthType == SshAuthenticationType.KeyboardInteractive;

                SslSettingsViewModel ssl = securityOptions.SSL;
                beAuthority.DataBindings.Add("Text", ssl, "SslCACert", false, DataSourceUpdateMode.OnPropertyChanged);
                beClient.DataBindings.Add("Text", ssl, "SslCert", false, DataSourceUpdateMode.OnPropertyChanged);
                beSslPrivateKey.DataBindings.Add("Text", ssl, "SslKey", false, DataSourceUpdateMode.OnPropertyChanged);
                teCipher.DataBindings.Add("Text", ssl, "SslCipherList", false, DataSourceUpdateMode.OnPropertyChanged);
                cbTlsVersion.DataBindings.Add("Text", ssl, "TlsVersion", false, DataSourceUpdateMode.OnPropertyChanged);

                // All three protocol checks share radio group 0, so only the matching one ends up
                // checked. Their handlers still refresh the panels, because isLoading only blocks
                // the write-back.
                chkDoNotUse.Checked = securityOptions.Protocol == SecurityProtocol.None;
                chkSSH.Checked = securityOptions.Protocol == SecurityProtocol.SSH;
                chkSSL.Checked = securityOptions.Protocol == SecurityProtocol.SSL;
            }
            finally
            {
                // Cleared in finally so a failing binding cannot leave the handlers permanently
                // muted.
                isLoading = false;
            }
        }

        /// <summary>
        /// Reverses the mapping used in BindSettings. The keyboard-mode check counts only under
        /// password authentication: with public key selected and the keyboard check still on, the
        /// result is PublicKey.
        /// </summary>
        private SshAuthenticationType GetAuthenticationType()
        {
            if (chkPasswordAuth.Checked)
            {
                if (!chkKeyboardInteractiveMode.Checked)
                {
                    return SshAuthenticationType.Password;
                }
                return SshAuthenticationType.KeyboardInteractive;
            }
            return SshAuthenticationType.PublicKey;
        }

        /// <summary>
        /// "Do not use" wins over the others; when neither it nor SSH is checked, SSL is returned.
        /// </summary>
        private SecurityProtocol GetProtocol()
        {
            if (chkDoNotUse.Checked)
            {
                return SecurityProtocol.None;
            }
            if (chkSSH.Checked)
            {
                return SecurityProtocol.SSH;
            }
            return SecurityProtocol.SSL;
        }

        private void UpdateControls()
        {
            UpdateAuthenticationControls();
            UpdateProtocolPanels();
        }

        /// <summary>
        /// With a protocol selected, only that protocol's panel is shown and both panels are
        /// enabled. With "do not use", both are disabled; if both are visible or both hidden, SSL
        /// is shown, otherwise the last shown panel stays visible but grayed.
        /// </summary>
        private void UpdateProtocolPanels()
        {
            sshPanel.Enabled = sslPanel.Enabled = !chkDoNotUse.Checked;
            if (!chkDoNotUse.Checked)
            {
                sslPanel.Visible = chkSSL.Checked;
                sshPanel.Visible = chkSSH.Checked;
                return;
            }
            if (sslPanel.Visible == sshPanel.Visible)
            {
                sslPanel.Visible = true;
                sshPanel.Visible = false;
            }
        }

        /// <summary>
        /// The password field, save-password check and keyboard-mode check follow the password
        /// option. The passphrase, save-passphrase check and private key field follow the public
        /// key option.
        /// </summary>
        private void UpdateAuthenticationControls()
        {
            lbPassword.Visible = tePassword.Visible = chkPasswordAuth.Checked;
            chkSavePassword.Visible = chkKeyboardInteractiveMode.Visible = chkPasswordAuth.Checked;
            lbPassphrase.Visible = tePassphrase.Visible = chkPublicKeyAuth.Checked;
            chkSavePassphrase.Visible = chkPublicKeyAuth.Checked;
            lbSshPrivateKey.Visible = beSshPrivateKey.Visible = chkPublicKeyAuth.Checked;
        }

        /// <summary>
        /// Shared by all four ButtonEdit fields, which is why the sender is cast and not named. The
        /// dialog opens at the current path, with FilterIndex 1 selecting the first,
        /// key-and-certificate filter. Assigning Text on OK flows to the view model through the
        /// field's binding.
        /// </summary>
        private void OnBrowseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            TextEdit edit = (TextEdit)sender;
            OpenFileDialog dialog = new OpenFileDialog
            {
                FileName = edit.Text,
                Filter = ProviderSR.SecurityFilesFilter_KeyCertificate + "|" + ProviderSR.SecurityFilesFilter_Pem + "|" + ProviderSR.SecurityFilesFilter_Putty + "|" + GlossaryRes.AnyFileFilter,
                FilterIndex = 1
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                edit.Text = dialog.FileName;
            }
        }

        private void OnProtocolCheckedChanged(object sender, EventArgs e)
        {
            // Runs before the loading check so the panels stay correct while BindSettings sets the
            // checks.
            UpdateProtocolPanels();
            if (!isLoading)
            {
                securityOptions.Protocol = GetProtocol();
            }
        }

        private void OnAuthenticationCheckedChanged(object sender, EventArgs e)
        {
            UpdateAuthenticationControls();
            if (!isLoading)
            {
                // Also wired to the keyboard-mode check, so toggling it alone switches between
                // Password and KeyboardInteractive.
                securityOptions.SSH.AuthType = GetAuthenticationType();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the startup defaults: "do not use" and password authentication are checked, and the
        /// port is 22 within 1 to 65535. RadioGroupIndex 0 makes the protocol checks mutually
        /// exclusive, and RadioGroupIndex 1 does the same for the two authentication checks. The
        /// TLS combo takes its items from SslSettings.TlsVersions and disallows typed text.
        /// </summary>
        private void InitializeComponent()
        {
            mainPanel = new TableLayoutPanel();
            chkDoNotUse = new CheckEdit();
            chkSSL = new CheckEdit();
            chkSSH = new CheckEdit();
            sslPanel = new TableLayoutPanel();
            lbAuthority = new LabelControl();
            beAuthority = new ButtonEdit();
            lbClient = new LabelControl();
            beClient = new ButtonEdit();
            lbSslPrivateKey = new LabelControl();
            beSslPrivateKey = new ButtonEdit();
            lbCipher = new LabelControl();
            teCipher = new TextEdit();
            lbTlsVersion = new LabelControl();
            cbTlsVersion = new ComboBoxEdit();
            sshPanel = new TableLayoutPanel();
            lbRemoteHost = new LabelControl();
            teRemoteHost = new TextEdit();
            lbPort = new LabelControl();
            seRemotePort = new SpinEdit();
            lbUser = new LabelControl();
            teUser = new TextEdit();
            chkPasswordAuth = new CheckEdit();
            chkPublicKeyAuth = new CheckEdit();
            lbPassword = new LabelControl();
            tePassword = new TextEdit();
            chkSavePassword = new CheckEdit();
            lbPassphrase = new LabelControl();
            tePassphrase = new TextEdit();
            chkSavePassphrase = new CheckEdit();
            lbSshPrivateKey = new LabelControl();
            beSshPrivateKey = new ButtonEdit();
            chkKeyboardInteractiveMode = new CheckEdit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)chkDoNotUse).BeginInit();
            ((ISupportInitialize)chkDoNotUse.Properties).BeginInit();
            ((ISupportInitialize)chkSSL).BeginInit();
            ((ISupportInitialize)chkSSL.Properties).BeginInit();
            ((ISupportInitialize)chkSSH).BeginInit();
            ((ISupportInitialize)chkSSH.Properties).BeginInit();
            sslPanel.SuspendLayout();
            ((ISupportInitialize)beAuthority).BeginInit();
            ((ISupportInitialize)beAuthority.Properties).BeginInit();
            ((ISupportInitialize)beClient).BeginInit();
            ((ISupportInitialize)beClient.Properties).BeginInit();
            ((ISupportInitialize)beSslPrivateKey).BeginInit();
            ((ISupportInitialize)beSslPrivateKey.Properties).BeginInit();
            ((ISupportInitialize)teCipher).BeginInit();
            ((ISupportInitialize)teCipher.Properties).BeginInit();
            ((ISupportInitialize)cbTlsVersion).BeginInit();
            ((ISupportInitialize)cbTlsVersion.Properties).BeginInit();
            sshPanel.SuspendLayout();
            ((ISupportInitialize)teRemoteHost).BeginInit();
            ((ISupportInitialize)teRemoteHost.Properties).BeginInit();
            ((ISupportInitialize)seRemotePort).BeginInit();
            ((ISupportInitialize)seRemotePort.Properties).BeginInit();
            ((ISupportInitialize)teUser).BeginInit();
            ((ISupportInitialize)teUser.Properties).BeginInit();
            ((ISupportInitialize)chkPasswordAuth).BeginInit();
            ((ISupportInitialize)chkPasswordAuth.Properties).BeginInit();
            ((ISupportInitialize)chkPublicKeyAuth).BeginInit();
            ((ISupportInitialize)chkPublicKeyAuth.Properties).BeginInit();
            ((ISupportInitialize)tePassword).BeginInit();
            ((ISupportInitialize)tePassword.Properties).BeginInit();
            ((ISupportInitialize)chkSavePassword).BeginInit();
            ((ISupportInitialize)chkSavePassword.Properties).BeginInit();
            ((ISupportInitialize)tePassphrase).BeginInit();
            ((ISupportInitialize)tePassphrase.Properties).BeginInit();
            ((ISupportInitialize)chkSavePassphrase).BeginInit();
            ((ISupportInitialize)chkSavePassphrase.Properties).BeginInit();
            ((ISupportInitialize)beSshPrivateKey).BeginInit();
            ((ISupportInitialize)beSshPrivateKey.Properties).BeginInit();
            ((ISupportInitialize)chkKeyboardInteractiveMode).BeginInit();
            ((ISupportInitialize)chkKeyboardInteractiveMode.Properties).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.ColumnCount = 1;
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            mainPanel.Controls.Add(chkDoNotUse, 0, 0);
            mainPanel.Controls.Add(chkSSL, 0, 1);
            mainPanel.Controls.Add(chkSSH, 0, 2);
            mainPanel.Controls.Add(sslPanel, 0, 3);
            mainPanel.Controls.Add(sshPanel, 0, 4);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Margin = new Padding(0);
            mainPanel.Name = "mainPanel";
            mainPanel.RowCount = 6;
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            mainPanel.Size = new Size(296, 584);
            mainPanel.TabIndex = 0;
            // 
            // chkDoNotUse
            // 
            chkDoNotUse.EditValue = true;
            chkDoNotUse.Location = new Point(0, 0);
            chkDoNotUse.Margin = new Padding(0, 0, 0, 8);
            chkDoNotUse.Name = "chkDoNotUse";
            chkDoNotUse.Properties.AutoWidth = true;
            chkDoNotUse.Properties.Caption = "Do not &use secure protocol";
            chkDoNotUse.Properties.CheckStyle = (CheckStyles)(-1);
            chkDoNotUse.Properties.RadioGroupIndex = 0;
            chkDoNotUse.Size = new Size(151, 19);
            chkDoNotUse.TabIndex = 0;
            chkDoNotUse.Tag = "SecurityProtocol.None";
            chkDoNotUse.CheckedChanged += OnProtocolCheckedChanged;
            // 
            // chkSSL
            // 
            chkSSL.Dock = DockStyle.Fill;
            chkSSL.Location = new Point(0, 27);
            chkSSL.Margin = new Padding(0, 0, 0, 8);
            chkSSL.Name = "chkSSL";
            chkSSL.Properties.AllowHtmlDraw = DefaultBoolean.True;
            chkSSL.Properties.AutoWidth = true;
            chkSSL.Properties.Caption = "Use <b>SS&L</b> protocol";
            chkSSL.Properties.CheckStyle = (CheckStyles)(-1);
            chkSSL.Properties.RadioGroupIndex = 0;
            chkSSL.Size = new Size(296, 19);
            chkSSL.TabIndex = 1;
            chkSSL.TabStop = false;
            chkSSL.CheckedChanged += OnProtocolCheckedChanged;
            // 
            // chkSSH
            // 
            chkSSH.Dock = DockStyle.Fill;
            chkSSH.Location = new Point(0, 54);
            chkSSH.Margin = new Padding(0, 0, 0, 16);
            chkSSH.Name = "chkSSH";
            chkSSH.Properties.AllowHtmlDraw = DefaultBoolean.True;
            chkSSH.Properties.AutoWidth = true;
            chkSSH.Properties.Caption = "Use <b>SS&H</b> protocol";
            chkSSH.Properties.CheckStyle = (CheckStyles)(-1);
            chkSSH.Properties.RadioGroupIndex = 0;
            chkSSH.Size = new Size(296, 19);
            chkSSH.TabIndex = 2;
            chkSSH.TabStop = false;
            chkSSH.CheckedChanged += OnProtocolCheckedChanged;
            // 
            // sslPanel
            // 
            sslPanel.AutoSize = true;
            sslPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            sslPanel.ColumnCount = 1;
            mainPanel.SetColumnSpan(sslPanel, 3);
            sslPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            sslPanel.Controls.Add(lbAuthority, 0, 0);
            sslPanel.Controls.Add(beAuthority, 0, 1);
            sslPanel.Controls.Add(lbClient, 0, 2);
            sslPanel.Controls.Add(beClient, 0, 3);
            sslPanel.Controls.Add(lbSslPrivateKey, 0, 4);
            sslPanel.Controls.Add(beSslPrivateKey, 0, 5);
            sslPanel.Controls.Add(lbCipher, 0, 6);
            sslPanel.Controls.Add(teCipher, 0, 7);
            sslPanel.Controls.Add(lbTlsVersion, 0, 8);
            sslPanel.Controls.Add(cbTlsVersion, 0, 9);
            sslPanel.Dock = DockStyle.Fill;
            sslPanel.Location = new Point(16, 89);
            sslPanel.Margin = new Padding(16, 0, 0, 0);
            sslPanel.Name = "sslPanel";
            sslPanel.RowCount = 10;
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.RowStyles.Add(new RowStyle());
            sslPanel.Size = new Size(280, 172);
            sslPanel.TabIndex = 3;
            // 
            // lbAuthority
            // 
            lbAuthority.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbAuthority.Location = new Point(0, 0);
            lbAuthority.Margin = new Padding(0, 0, 0, 4);
            lbAuthority.Name = "lbAuthority";
            lbAuthority.Size = new Size(94, 13);
            lbAuthority.TabIndex = 0;
            lbAuthority.Text = "&Authority certificate:";
            // 
            // beAuthority
            // 
            beAuthority.Dock = DockStyle.Fill;
            beAuthority.Location = new Point(0, 17);
            beAuthority.Margin = new Padding(0, 0, 0, 8);
            beAuthority.Name = "beAuthority";
            beAuthority.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            beAuthority.Size = new Size(280, 20);
            beAuthority.TabIndex = 1;
            beAuthority.ButtonClick += OnBrowseButtonClick;
            // 
            // lbClient
            // 
            lbClient.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbClient.Location = new Point(0, 45);
            lbClient.Margin = new Padding(0, 0, 0, 4);
            lbClient.Name = "lbClient";
            lbClient.Size = new Size(82, 13);
            lbClient.TabIndex = 2;
            lbClient.Text = "Client certi&ficate:";
            // 
            // beClient
            // 
            beClient.Dock = DockStyle.Fill;
            beClient.Location = new Point(0, 62);
            beClient.Margin = new Padding(0, 0, 0, 8);
            beClient.Name = "beClient";
            beClient.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            beClient.Size = new Size(280, 20);
            beClient.TabIndex = 3;
            beClient.ButtonClick += OnBrowseButtonClick;
            // 
            // lbSslPrivateKey
            // 
            lbSslPrivateKey.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbSslPrivateKey.Location = new Point(0, 90);
            lbSslPrivateKey.Margin = new Padding(0, 0, 0, 4);
            lbSslPrivateKey.Name = "lbSslPrivateKey";
            lbSslPrivateKey.Size = new Size(98, 13);
            lbSslPrivateKey.TabIndex = 4;
            lbSslPrivateKey.Text = "Client &key:";
            // 
            // beSslPrivateKey
            // 
            beSslPrivateKey.Dock = DockStyle.Fill;
            beSslPrivateKey.Location = new Point(0, 107);
            beSslPrivateKey.Margin = new Padding(0, 0, 0, 8);
            beSslPrivateKey.Name = "beSslPrivateKey";
            beSslPrivateKey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            beSslPrivateKey.Size = new Size(280, 20);
            beSslPrivateKey.TabIndex = 5;
            beSslPrivateKey.ButtonClick += OnBrowseButtonClick;
            // 
            // lbCipher
            // 
            lbCipher.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbCipher.Location = new Point(0, 135);
            lbCipher.Margin = new Padding(0, 0, 0, 4);
            lbCipher.Name = "lbCipher";
            lbCipher.Size = new Size(35, 13);
            lbCipher.TabIndex = 6;
            lbCipher.Text = "C&ipher:";
            // 
            // teCipher
            // 
            teCipher.Dock = DockStyle.Fill;
            teCipher.Location = new Point(0, 152);
            teCipher.Margin = new Padding(0, 0, 0, 8);
            teCipher.Name = "teCipher";
            teCipher.Size = new Size(280, 20);
            teCipher.TabIndex = 7;
            // 
            // lbTlsVersion
            // 
            lbTlsVersion.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbTlsVersion.Margin = new Padding(0, 0, 0, 4);
            lbTlsVersion.Name = "lbTlsVersion";
            lbTlsVersion.TabIndex = 8;
            lbTlsVersion.Text = "T&ransport layer security:";
            // 
            // cbTlsVersion
            // 
            cbTlsVersion.Dock = DockStyle.Fill;
            cbTlsVersion.Margin = new Padding(0);
            cbTlsVersion.Name = "cbTlsVersion";
            cbTlsVersion.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbTlsVersion.Properties.Items.AddRange(SslSettings.TlsVersions);
            cbTlsVersion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbTlsVersion.SelectedIndex = 0;
            cbTlsVersion.TabIndex = 9;
            // 
            // sshPanel
            // 
            sshPanel.AutoSize = true;
            sshPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            sshPanel.ColumnCount = 2;
            mainPanel.SetColumnSpan(sshPanel, 3);
            sshPanel.ColumnStyles.Add(new ColumnStyle());
            sshPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            sshPanel.Controls.Add(lbRemoteHost, 0, 0);
            sshPanel.Controls.Add(teRemoteHost, 1, 0);
            sshPanel.Controls.Add(lbPort, 0, 1);
            sshPanel.Controls.Add(seRemotePort, 1, 1);
            sshPanel.Controls.Add(lbUser, 0, 2);
            sshPanel.Controls.Add(teUser, 1, 2);
            sshPanel.Controls.Add(chkPasswordAuth, 0, 3);
            sshPanel.Controls.Add(chkPublicKeyAuth, 0, 4);
            sshPanel.Controls.Add(lbPassword, 0, 5);
            sshPanel.Controls.Add(tePassword, 1, 5);
            sshPanel.Controls.Add(chkSavePassword, 1, 6);
            sshPanel.Controls.Add(lbPassphrase, 0, 7);
            sshPanel.Controls.Add(tePassphrase, 1, 7);
            sshPanel.Controls.Add(chkSavePassphrase, 1, 8);
            sshPanel.Controls.Add(lbSshPrivateKey, 0, 9);
            sshPanel.Controls.Add(beSshPrivateKey, 1, 9);
            sshPanel.Controls.Add(chkKeyboardInteractiveMode, 1, 10);
            sshPanel.Dock = DockStyle.Fill;
            sshPanel.Location = new Point(16, 261);
            sshPanel.Margin = new Padding(16, 0, 0, 0);
            sshPanel.Name = "sshPanel";
            sshPanel.RowCount = 11;
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.RowStyles.Add(new RowStyle());
            sshPanel.Size = new Size(280, 287);
            sshPanel.TabIndex = 4;
            // 
            // lbRemoteHost
            // 
            lbRemoteHost.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbRemoteHost.Location = new Point(0, 3);
            lbRemoteHost.Margin = new Padding(0, 3, 4, 0);
            lbRemoteHost.Name = "lbRemoteHost";
            lbRemoteHost.Size = new Size(26, 13);
            lbRemoteHost.TabIndex = 0;
            lbRemoteHost.Text = "H&ost:";
            // 
            // teRemoteHost
            // 
            teRemoteHost.Dock = DockStyle.Fill;
            teRemoteHost.Location = new Point(79, 0);
            teRemoteHost.Margin = new Padding(0, 0, 0, 8);
            teRemoteHost.Name = "teRemoteHost";
            teRemoteHost.Size = new Size(201, 20);
            teRemoteHost.TabIndex = 1;
            // 
            // lbPort
            // 
            lbPort.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbPort.Location = new Point(0, 31);
            lbPort.Margin = new Padding(0, 3, 4, 0);
            lbPort.Name = "lbPort";
            lbPort.Size = new Size(24, 13);
            lbPort.TabIndex = 2;
            lbPort.Text = "&Port:";
            // 
            // seRemotePort
            // 
            seRemotePort.Dock = DockStyle.Fill;
            seRemotePort.EditValue = new decimal(new int[] { 22, 0, 0, 0 });
            seRemotePort.Location = new Point(79, 28);
            seRemotePort.Margin = new Padding(0, 0, 0, 8);
            seRemotePort.Name = "seRemotePort";
            seRemotePort.Properties.Appearance.Options.UseTextOptions = true;
            seRemotePort.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            seRemotePort.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            seRemotePort.Properties.IsFloatValue = false;
            seRemotePort.Properties.Mask.EditMask = "N00";
            seRemotePort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            seRemotePort.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            seRemotePort.Size = new Size(201, 20);
            seRemotePort.TabIndex = 3;
            // 
            // lbUser
            // 
            lbUser.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbUser.Location = new Point(0, 59);
            lbUser.Margin = new Padding(0, 3, 4, 0);
            lbUser.Name = "lbUser";
            lbUser.Size = new Size(26, 13);
            lbUser.TabIndex = 4;
            lbUser.Text = "U&ser:";
            // 
            // teUser
            // 
            teUser.Dock = DockStyle.Fill;
            teUser.Location = new Point(79, 56);
            teUser.Margin = new Padding(0, 0, 0, 8);
            teUser.Name = "teUser";
            teUser.Size = new Size(201, 20);
            teUser.TabIndex = 5;
            // 
            // chkPasswordAuth
            // 
            sshPanel.SetColumnSpan(chkPasswordAuth, 2);
            chkPasswordAuth.Dock = DockStyle.Fill;
            chkPasswordAuth.EditValue = true;
            chkPasswordAuth.Location = new Point(0, 84);
            chkPasswordAuth.Margin = new Padding(0, 0, 0, 8);
            chkPasswordAuth.Name = "chkPasswordAuth";
            chkPasswordAuth.Properties.AllowHtmlDraw = DefaultBoolean.True;
            chkPasswordAuth.Properties.Caption = "<b>Pass&word</b> authentication";
            chkPasswordAuth.Properties.CheckStyle = (CheckStyles)(-1);
            chkPasswordAuth.Properties.RadioGroupIndex = 1;
            chkPasswordAuth.Size = new Size(280, 19);
            chkPasswordAuth.TabIndex = 6;
            chkPasswordAuth.CheckedChanged += OnAuthenticationCheckedChanged;
            // 
            // chkPublicKeyAuth
            // 
            sshPanel.SetColumnSpan(chkPublicKeyAuth, 2);
            chkPublicKeyAuth.Dock = DockStyle.Fill;
            chkPublicKeyAuth.Location = new Point(0, 111);
            chkPublicKeyAuth.Margin = new Padding(0, 0, 0, 8);
            chkPublicKeyAuth.Name = "chkPublicKeyAuth";
            chkPublicKeyAuth.Properties.AllowHtmlDraw = DefaultBoolean.True;
            chkPublicKeyAuth.Properties.Caption = "<b>Public &key</b> authentication";
            chkPublicKeyAuth.Properties.CheckStyle = (CheckStyles)(-1);
            chkPublicKeyAuth.Properties.RadioGroupIndex = 1;
            chkPublicKeyAuth.Size = new Size(280, 19);
            chkPublicKeyAuth.TabIndex = 7;
            chkPublicKeyAuth.TabStop = false;
            chkPublicKeyAuth.CheckedChanged += OnAuthenticationCheckedChanged;
            // 
            // lbPassword
            // 
            lbPassword.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbPassword.Location = new Point(16, 141);
            lbPassword.Margin = new Padding(16, 3, 4, 0);
            lbPassword.Name = "lbPassword";
            lbPassword.Size = new Size(50, 13);
            lbPassword.TabIndex = 8;
            lbPassword.Text = "Passwor&d:";
            // 
            // tePassword
            // 
            tePassword.Dock = DockStyle.Fill;
            tePassword.Location = new Point(79, 138);
            tePassword.Margin = new Padding(0, 0, 0, 8);
            tePassword.Name = "tePassword";
            tePassword.Properties.UseSystemPasswordChar = true;
            tePassword.Size = new Size(201, 20);
            tePassword.TabIndex = 9;
            // 
            // chkSavePassword
            // 
            chkSavePassword.Dock = DockStyle.Fill;
            chkSavePassword.Location = new Point(79, 166);
            chkSavePassword.Margin = new Padding(0, 0, 0, 8);
            chkSavePassword.Name = "chkSavePassword";
            chkSavePassword.Properties.Caption = "Sa&ve password";
            chkSavePassword.Size = new Size(201, 19);
            chkSavePassword.TabIndex = 10;
            // 
            // lbPassphrase
            // 
            lbPassphrase.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbPassphrase.Location = new Point(16, 196);
            lbPassphrase.Margin = new Padding(16, 3, 4, 0);
            lbPassphrase.Name = "lbPassphrase";
            lbPassphrase.Size = new Size(59, 13);
            lbPassphrase.TabIndex = 11;
            lbPassphrase.Text = "Passphrase:";
            // 
            // tePassphrase
            // 
            tePassphrase.Dock = DockStyle.Fill;
            tePassphrase.Location = new Point(79, 193);
            tePassphrase.Margin = new Padding(0, 0, 0, 8);
            tePassphrase.Name = "tePassphrase";
            tePassphrase.Properties.UseSystemPasswordChar = true;
            tePassphrase.Size = new Size(201, 20);
            tePassphrase.TabIndex = 12;
            // 
            // chkSavePassphrase
            // 
            chkSavePassphrase.Dock = DockStyle.Fill;
            chkSavePassphrase.Location = new Point(79, 221);
            chkSavePassphrase.Margin = new Padding(0, 0, 0, 8);
            chkSavePassphrase.Name = "chkSavePassphrase";
            chkSavePassphrase.Properties.Caption = "Sa&ve passphrase";
            chkSavePassphrase.Size = new Size(201, 19);
            chkSavePassphrase.TabIndex = 13;
            // 
            // lbSshPrivateKey
            // 
            lbSshPrivateKey.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lbSshPrivateKey.Location = new Point(16, 251);
            lbSshPrivateKey.Margin = new Padding(16, 3, 4, 0);
            lbSshPrivateKey.Name = "lbSshPrivateKey";
            lbSshPrivateKey.Size = new Size(58, 13);
            lbSshPrivateKey.TabIndex = 14;
            lbSshPrivateKey.Text = "Priva&te key:";
            // 
            // beSshPrivateKey
            // 
            beSshPrivateKey.Dock = DockStyle.Fill;
            beSshPrivateKey.Location = new Point(79, 248);
            beSshPrivateKey.Margin = new Padding(0);
            beSshPrivateKey.Name = "beSshPrivateKey";
            beSshPrivateKey.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            beSshPrivateKey.Size = new Size(201, 20);
            beSshPrivateKey.TabIndex = 15;
            beSshPrivateKey.ButtonClick += OnBrowseButtonClick;
            // 
            // chkKeyboardInteractiveMode
            // 
            chkKeyboardInteractiveMode.Dock = DockStyle.Fill;
            chkKeyboardInteractiveMode.Location = new Point(79, 268);
            chkKeyboardInteractiveMode.Margin = new Padding(0);
            chkKeyboardInteractiveMode.Name = "chkKeyboardInteractiveMode";
            chkKeyboardInteractiveMode.Properties.Caption = "Keyboard interactive &mode";
            chkKeyboardInteractiveMode.Size = new Size(201, 19);
            chkKeyboardInteractiveMode.TabIndex = 16;
            chkKeyboardInteractiveMode.CheckedChanged += OnAuthenticationCheckedChanged;
            // 
            // SecurityConnectionSettingsControl
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mainPanel);
            Name = "SecurityConnectionSettingsControl";
            Size = new Size(296, 584);
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            ((ISupportInitialize)chkDoNotUse.Properties).EndInit();
            ((ISupportInitialize)chkDoNotUse).EndInit();
            ((ISupportInitialize)chkSSL.Properties).EndInit();
            ((ISupportInitialize)chkSSL).EndInit();
            ((ISupportInitialize)chkSSH.Properties).EndInit();
            ((ISupportInitialize)chkSSH).EndInit();
            sslPanel.ResumeLayout(false);
            sslPanel.PerformLayout();
            ((ISupportInitialize)beAuthority.Properties).EndInit();
            ((ISupportInitialize)beAuthority).EndInit();
            ((ISupportInitialize)beClient.Properties).EndInit();
            ((ISupportInitialize)beClient).EndInit();
            ((ISupportInitialize)beSslPrivateKey.Properties).EndInit();
            ((ISupportInitialize)beSslPrivateKey).EndInit();
            ((ISupportInitialize)teCipher.Properties).EndInit();
            ((ISupportInitialize)teCipher).EndInit();
            ((ISupportInitialize)cbTlsVersion).EndInit();
            ((ISupportInitialize)cbTlsVersion.Properties).EndInit();
            sshPanel.ResumeLayout(false);
            sshPanel.PerformLayout();
            ((ISupportInitialize)teRemoteHost.Properties).EndInit();
            ((ISupportInitialize)teRemoteHost).EndInit();
            ((ISupportInitialize)seRemotePort.Properties).EndInit();
            ((ISupportInitialize)seRemotePort).EndInit();
            ((ISupportInitialize)teUser.Properties).EndInit();
            ((ISupportInitialize)teUser).EndInit();
            ((ISupportInitialize)chkPasswordAuth.Properties).EndInit();
            ((ISupportInitialize)chkPasswordAuth).EndInit();
            ((ISupportInitialize)chkPublicKeyAuth.Properties).EndInit();
            ((ISupportInitialize)chkPublicKeyAuth).EndInit();
            ((ISupportInitialize)tePassword.Properties).EndInit();
            ((ISupportInitialize)tePassword).EndInit();
            ((ISupportInitialize)chkSavePassword.Properties).EndInit();
            ((ISupportInitialize)chkSavePassword).EndInit();
            ((ISupportInitialize)tePassphrase.Properties).EndInit();
            ((ISupportInitialize)tePassphrase).EndInit();
            ((ISupportInitialize)chkSavePassphrase.Properties).EndInit();
            ((ISupportInitialize)chkSavePassphrase).EndInit();
            ((ISupportInitialize)beSshPrivateKey.Properties).EndInit();
            ((ISupportInitialize)beSshPrivateKey).EndInit();
            ((ISupportInitialize)chkKeyboardInteractiveMode.Properties).EndInit();
            ((ISupportInitialize)chkKeyboardInteractiveMode).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the designer captions with resource strings. It must run after
        /// InitializeComponent and before OnLoad, whose label measurement depends on these texts.
        /// </summary>
        private void LocalizeComponent()
        {
            chkDoNotUse.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkDoNotUse_Properties_Caption;
            chkSSL.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkSSL_Properties_Caption;
            chkSSH.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkSSH_Properties_Caption;
            lbAuthority.Text = PgSqlRes.SecurityConnectionSettingsControl_lbAuthority_Text;
            lbClient.Text = PgSqlRes.SecurityConnectionSettingsControl_lbClient_Text;
            lbSslPrivateKey.Text = PgSqlRes.SecurityConnectionSettingsControl_lbSslPrivateKey_Text;
            lbCipher.Text = PgSqlRes.SecurityConnectionSettingsControl_lbCipher_Text;
            lbTlsVersion.Text = PgSqlRes.SecurityConnectionSettingsControl_lbTlsVersion_Text;
            lbRemoteHost.Text = PgSqlRes.SecurityConnectionSettingsControl_lbRemoteHost_Text;
            lbPort.Text = PgSqlRes.SecurityConnectionSettingsControl_lbPort_Text;
            lbUser.Text = PgSqlRes.SecurityConnectionSettingsControl_lbUser_Text;
            chkPasswordAuth.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkPasswordAuth_Properties_Caption;
            chkPublicKeyAuth.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkPublicKeyAuth_Properties_Caption;
            lbPassword.Text = PgSqlRes.SecurityConnectionSettingsControl_lbPassword_Text;
            chkSavePassword.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkSavePassword_Properties_Caption;
            lbSshPrivateKey.Text = PgSqlRes.SecurityConnectionSettingsControl_lbSshPrivateKey_Text;
            chkKeyboardInteractiveMode.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkKeyboardInteractiveMode_Properties_Caption;
            lbPassphrase.Text = PgSqlRes.SecurityConnectionSettingsControl_lbPassphrase_Text;
            chkSavePassphrase.Properties.Caption = PgSqlRes.SecurityConnectionSettingsControl_chkSavePassphrase_Properties_Caption;
        }
    }
}
