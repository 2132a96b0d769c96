/*
 * A WinForms control built on DevExpress editors that edits a PostgreSQL connection across
 * General, Advanced and Security tabs, and can also test it. LoadProperties parses the stored
 * connection string into a PgSqlConnectionStringBuilder and UpdateConnectionStringBuilder pushes
 * its values into the controls. CreateConnectionStringBuilder does the reverse, collecting
 * controls, SSH options and advanced settings into a fresh builder that ConnectionString,
 * SaveProperties and TestConnection all use. When no database is given, UpdateDatabaseList
 * connects and asks the server for current_database(). The _autoName and _isLoadingProperties
 * flags decide whether the connection name follows the settings or keeps what the user typed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTab;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Controls;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.UI.Interfaces;
using Devart.DbForge.Utils;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using Microsoft.Win32;

namespace ConnectionSettings
{
    /// <summary>
    /// Editor for one IDataConnection at a time; _conn must be set by LoadProperties before
    /// OnConnectionStringChanged, UpdateConnectionStringBuilder or auto-naming can run.
    /// </summary>
    internal class PgSqlDataConnectionEditor : ScalableControl, IDataConnectionEditor, IConnectionTester
    {
        #region Fields

        private IContainer components;
        private XtraTabControl tcConnectionProps;
        private XtraTabPage tpGeneral;
        private XtraTabPage tpAdvanced;
        private XtraTabPage tpSecurity;
        private LabelControl lbDatabase;
        private LabelControl lbHost;
        private LabelControl lbPort;
        /// <summary>
        /// While integrated security is checked, its Tag holds the password that was typed before;
        /// CreateConnectionStringBuilder reads the Tag instead of the Text in that mode.
        /// </summary>
        private TextEdit edPassword;
        private LabelControl lbPassword;
        /// <summary>
        /// Its Tag keeps the user name stashed when integrated security is turned on, so it can be
        /// restored when it is turned off.
        /// </summary>
        private ComboBoxWithActiveItem cbUser;
        private LabelControl lbUser;
        private LabelControl lbCaption;
        private CheckEdit chkSavePassword;
        private LabelControl lbConnectionName;
        private TextEdit edConnectionName;
        private ComboBoxWithActiveItem cbHost;
        private DatabaseComboBox cbDatabase;
        private AdvancedConnectionSettingsControl _connectionPropsControl;
        private SecurityConnectionSettingsControl _sshControl;
        private TableLayoutPanel tableLayoutPanelGeneral;
        private CheckEdit chkIntegratedSecurity;
        private CheckEdit chkShowAllDatabases;
        private SpinEdit edPort;

        /// <summary>
        /// Last connection passed to LoadProperties; its SecurityInfo seeds the SSH allow-saving
        /// flags and it is the scope for MakeUniqueName.
        /// </summary>
        private IDataConnection _conn;
        /// <summary>
        /// True while the connection name should be regenerated from the settings; turns false once
        /// the user types a non-empty name.
        /// </summary>
        private bool _autoName;
        /// <summary>
        /// Set during programmatic writes to edConnectionName so edConnectionName_TextChanged does
        /// not mistake them for user edits and change _autoName.
        /// </summary>
        private bool _isLoadingProperties;
        /// <summary>
        /// Maps each tab page to its F1 keyword; HelpKeyword falls back to the General keyword for
        /// any page not in the map.
        /// </summary>
        private readonly Dictionary<XtraTabPage, string> _helpKeywords;

        /// <summary>
        /// Recent hosts and users are capped at 10 entries each by MaxCount.
        /// </summary>
        private readonly MruList _hostMru = new MruList { ItemName = "Host", MaxCount = 10 };
        private readonly MruList _userMru = new MruList { ItemName = "User", MaxCount = 10 };
        /// <summary>
        /// Holds the Security tab's options; filled by ReadFromBuilder on load, written into every
        /// new builder by WriteToBuilder, and shared with _sshControl as its SecurityOptions.
        /// </summary>
        private readonly ConnectionConfig _sshConnectionBuilder = new ConnectionConfig();
        private readonly CategorySelectorControl categorySelectorControl = new CategorySelectorControl(Devart.DbForge.Constants.PgSqlProviderId);

        #endregion

        #region Constructors

        public PgSqlDataConnectionEditor()
        {
            InitializeComponent();
            UpdateUIText();

            // The designer leaves the port at 1, the spin minimum; 5432 replaces it as the default
            // for a new connection.
            edPort.EditValue = 5432m;

            // Supplies the database drop-down. The builder is made with allowDatabaseUpdate, so
            // its Database is whatever the server reports, not the combo text.
            cbDatabase.ObjectsGetter = delegate
            {
                List<string> databases = new List<string>();

                ServiceManager.Wait.Start();

                try
                {
                    string connectionString = CreateConnectionStringBuilder(true).ToString();

                    // MessageException is not a PgSqlException, so it escapes the catch below; the
                    // finally still stops the wait indicator.
                    if (connectionString.Length == 0)
                        throw new MessageException(SR.ConnectionEditorForm_EmptyConnectionString);

                    // The connection is not in a using block; the inner finally is what closes it
                    // after the query.
                    PgSqlConnection connection = new PgSqlConnection(connectionString);
                    connection.Open();

                    try
                    {
                        // The server version is passed so MetadataSql can build a query suited to
                        // that server.
                        PgSqlServerInformation serverInformation = new PgSqlServerInformation() { ServerVersion = connection.ServerVersion };
                        using (PgSqlDataReader reader = new PgSqlCommand(MetadataSql.GetDatabasesQuery(serverInformation), connection).ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                databases.Add(reader.GetString(0));
                            }
                        }
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
                catch (PgSqlException ex)
                {
                    ServiceManager.HandleException(this, ex);
                }
                finally
                {
                    ServiceManager.Wait.Stop();
                }

                return databases;
            };

            // Without the categories feature the selector is hidden and neither LoadProperties nor
            // SaveProperties touches the category.
            if (!ServiceManager.Features.IsAvailable("DocumentsCategories"))
                categorySelectorControl.Visible = false;
            else
                categorySelectorControl.EditOptionsPath = Path.Combine("Environment", "Documents", "EnvDocumentCategories");

            _helpKeywords = new Dictionary<XtraTabPage, string>
            {
                { tpGeneral, "Devart.DbForge.PostgreSql.ConnectionEditorGeneral" },
                { tpAdvanced, "Devart.DbForge.PostgreSql.ConnectionEditorAdvanced" },
                { tpSecurity, "Devart.DbForge.PostgreSql.ConnectionEditorSecurity" }
            };
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // Only the keyword map is cleared; the tab pages it references are disposed with
                // the control tree.
                _helpKeywords.Clear();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: General is a 2-column, 12-row table. Host, user and password
        /// TextChanged and port EditValueChanged call RefreshDatabases; host, port and database
        /// Validated call lbConnectionName_Validated, so leaving those fields regenerates an
        /// automatic name while editing the user does not.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCaption = new LabelControl();
            this.lbHost = new LabelControl();
            this.cbHost = new ComboBoxWithActiveItem();
            this.lbPort = new LabelControl();
            this.edPort = new SpinEdit();
            this.chkIntegratedSecurity = new CheckEdit();
            this.lbUser = new LabelControl();
            this.cbUser = new ComboBoxWithActiveItem();
            this.lbPassword = new LabelControl();
            this.edPassword = new TextEdit();
            this.chkSavePassword = new CheckEdit();
            this.lbDatabase = new LabelControl();
            this.cbDatabase = new DatabaseComboBox();
            this.chkShowAllDatabases = new CheckEdit();
            this.lbConnectionName = new LabelControl();
            this.edConnectionName = new TextEdit();
            this.tcConnectionProps = new XtraTabControl();
            this.tpGeneral = new XtraTabPage();
            this.tableLayoutPanelGeneral = new TableLayoutPanel();
            this.tpAdvanced = new XtraTabPage();
            this._connectionPropsControl = new AdvancedConnectionSettingsControl();
            this.tpSecurity = new XtraTabPage();
            this._sshControl = new SecurityConnectionSettingsControl();
            ((ISupportInitialize)(this.edPassword)).BeginInit();
            ((ISupportInitialize)(this.edPassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbUser)).BeginInit();
            ((ISupportInitialize)(this.cbUser.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkSavePassword)).BeginInit();
            ((ISupportInitialize)(this.chkSavePassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.edConnectionName)).BeginInit();
            ((ISupportInitialize)(this.edConnectionName.Properties)).BeginInit();
            ((ISupportInitialize)(this.tcConnectionProps)).BeginInit();
            this.tcConnectionProps.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tableLayoutPanelGeneral.SuspendLayout();
            ((ISupportInitialize)(this.chkIntegratedSecurity)).BeginInit();
            ((ISupportInitialize)(this.chkIntegratedSecurity.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbHost)).BeginInit();
            ((ISupportInitialize)(this.cbHost.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbDatabase)).BeginInit();
            ((ISupportInitialize)(this.cbDatabase.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkShowAllDatabases)).BeginInit();
            ((ISupportInitialize)(this.chkShowAllDatabases.Properties)).BeginInit();
            ((ISupportInitialize)(this.edPort)).BeginInit();
            ((ISupportInitialize)(this.edPort.Properties)).BeginInit();
            this.tpAdvanced.SuspendLayout();
            this._connectionPropsControl.SuspendLayout();
            this.tpSecurity.SuspendLayout();
            this._sshControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCaption
            // 
            this.lbCaption.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lbCaption.AllowHtmlString = true;
            this.tableLayoutPanelGeneral.SetColumnSpan(this.lbCaption, 2);
            this.lbCaption.Dock = DockStyle.Fill;
            this.lbCaption.Margin = new Padding(0);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Specify following to connect to PostgreSQL:";
            // 
            // lbHost
            // 
            this.lbHost.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lbHost.Dock = DockStyle.Fill;
            this.lbHost.Margin = new Padding(0, 11, 4, 0);
            this.lbHost.Name = "lbHost";
            this.lbHost.TabIndex = 1;
            this.lbHost.Text = "&Host:";
            // 
            // cbHost
            // 
            this.cbHost.Dock = DockStyle.Fill;
            this.cbHost.EditValue = "";
            this.cbHost.Margin = new Padding(4, 8, 0, 0);
            this.cbHost.Name = "cbHost";
            this.cbHost.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbHost.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cbHost.TabIndex = 2;
            this.cbHost.TextChanged += new EventHandler(this.RefreshDatabases);
            this.cbHost.Validated += new EventHandler(this.lbConnectionName_Validated);
            // 
            // lbPort
            // 
            this.lbPort.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lbPort.Dock = DockStyle.Fill;
            this.lbPort.Margin = new Padding(0, 11, 4, 0);
            this.lbPort.Name = "lbPort";
            this.lbPort.Padding = new Padding(0, 0, 4, 0);
            this.lbPort.TabIndex = 3;
            this.lbPort.Text = "P&ort:";
            // 
            // edPort
            // 
            this.edPort.Dock = DockStyle.Fill;
            this.edPort.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edPort.Margin = new Padding(4, 8, 0, 0);
            this.edPort.Name = "edPort";
            this.edPort.Properties.Appearance.Options.UseTextOptions = true;
            this.edPort.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.edPort.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.edPort.Properties.IsFloatValue = false;
            this.edPort.Properties.Mask.EditMask = "\\d{1,5}";
            this.edPort.Properties.Mask.MaskType = MaskType.RegEx;
            this.edPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            this.edPort.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edPort.TabIndex = 4;
            this.edPort.EditValueChanged += new EventHandler(this.RefreshDatabases);
            this.edPort.Validated += new EventHandler(this.lbConnectionName_Validated);
            // 
            // chkIntegratedSecurity
            // 
            this.chkIntegratedSecurity.AutoSizeInLayoutControl = true;
            this.chkIntegratedSecurity.Dock = DockStyle.Fill;
            this.chkIntegratedSecurity.Margin = new Padding(4, 8, 0, 0);
            this.chkIntegratedSecurity.Name = "chkIntegratedSecurity";
            this.chkIntegratedSecurity.Properties.AutoWidth = true;
            this.chkIntegratedSecurity.Properties.Caption = "Integrated &security";
            this.chkIntegratedSecurity.TabIndex = 5;
            this.chkIntegratedSecurity.CheckedChanged += new EventHandler(this.chkIntegratedSecurity_CheckedChanged);
            // 
            // lbUser
            // 
            this.lbUser.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lbUser.Dock = DockStyle.Fill;
            this.lbUser.Margin = new Padding(0, 11, 4, 0);
            this.lbUser.Name = "lbUser";
            this.lbUser.Padding = new Padding(0, 0, 4, 0);
            this.lbUser.TabIndex = 6;
            this.lbUser.Text = "&User:";
            // 
            // cbUser
            // 
            this.cbUser.Dock = DockStyle.Fill;
            this.cbUser.EditValue = "";
            this.cbUser.Margin = new Padding(4, 8, 0, 0);
            this.cbUser.Name = "cbUser";
            this.cbUser.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbUser.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cbUser.TabIndex = 7;
            this.cbUser.TextChanged += new EventHandler(this.RefreshDatabases);
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lbPassword.Dock = DockStyle.Fill;
            this.lbPassword.Margin = new Padding(0, 11, 4, 0);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.TabIndex = 8;
            this.lbPassword.Text = "&Password:";
            // 
            // edPassword
            // 
            this.edPassword.Dock = DockStyle.Fill;
            this.edPassword.EditValue = "";
            this.edPassword.Margin = new Padding(4, 8, 0, 0);
            this.edPassword.Name = "edPassword";
            this.edPassword.Properties.MaxLength = 128;
            this.edPassword.Properties.UseSystemPasswordChar = true;
            this.edPassword.TabIndex = 9;
            this.edPassword.TextChanged += new EventHandler(this.RefreshDatabases);
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.AutoSizeInLayoutControl = true;
            this.chkSavePassword.Dock = DockStyle.Fill;
            this.chkSavePassword.Margin = new Padding(4, 8, 0, 0);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Properties.AutoWidth = true;
            this.chkSavePassword.Properties.Caption = "&Allow saving password";
            this.chkSavePassword.TabIndex = 10;
            // 
            // lbDatabase
            // 
            this.lbDatabase.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.lbDatabase.Dock = DockStyle.Fill;
            this.lbDatabase.Margin = new Padding(0, 11, 4, 0);
            this.lbDatabase.Name = "lbDatabase";
            this.lbDatabase.TabIndex = 11;
            this.lbDatabase.Text = "&Database:";
            // 
            // cbDatabase
            // 
            this.cbDatabase.CanBeEmpty = false;
            this.cbDatabase.Dock = DockStyle.Fill;
            this.cbDatabase.EditValue = "";
            this.cbDatabase.ForceRefresh = true;
            this.cbDatabase.Initialized = false;
            this.cbDatabase.Margin = new Padding(4, 8, 0, 0);
            this.cbDatabase.Name = "cbDatabase";
            this.cbDatabase.ObjectsGetter = null;
            this.cbDatabase.Properties.ActiveItem = "<Refresh...>";
            this.cbDatabase.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbDatabase.Properties.Initialized = false;
            this.cbDatabase.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("<Refresh...>", "<Refresh...>", -1),
                new ImageComboBoxItem("<Refresh...>", "<Refresh...>", -1),
                new ImageComboBoxItem("<Refresh...>", "<Refresh...>", -1)});
            this.cbDatabase.Properties.TextEditStyle = TextEditStyles.Standard;
            this.cbDatabase.TabIndex = 12;
            this.cbDatabase.Validated += new EventHandler(this.lbConnectionName_Validated);
            // 
            // chkShowAllDatabases
            // 
            this.chkShowAllDatabases.Dock = DockStyle.Fill;
            this.chkShowAllDatabases.Margin = new Padding(4, 8, 0, 0);
            this.chkShowAllDatabases.Name = "chkShowAllDatabases";
            this.chkShowAllDatabases.Properties.AutoWidth = true;
            this.chkShowAllDatabases.Properties.Caption = "Show &all databases";
            this.chkShowAllDatabases.TabIndex = 13;
            // 
            // lbConnectionName
            // 
            this.lbConnectionName.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelGeneral.SetColumnSpan(this.lbConnectionName, 2);
            this.lbConnectionName.Dock = DockStyle.Fill;
            this.lbConnectionName.Margin = new Padding(0, 11, 4, 0);
            this.lbConnectionName.Name = "lbConnectionName";
            this.lbConnectionName.TabIndex = 14;
            this.lbConnectionName.Text = "Connection &Name:";
            // 
            // edConnectionName
            // 
            this.tableLayoutPanelGeneral.SetColumnSpan(this.edConnectionName, 2);
            this.edConnectionName.Dock = DockStyle.Fill;
            this.edConnectionName.EditValue = "";
            this.edConnectionName.Margin = new Padding(0, 4, 0, 0);
            this.edConnectionName.Name = "edConnectionName";
            this.edConnectionName.Properties.MaxLength = 512;
            this.edConnectionName.TabIndex = 15;
            this.edConnectionName.TextChanged += new EventHandler(this.edConnectionName_TextChanged);
            // 
            // categorySelectorControl
            // 
            this.tableLayoutPanelGeneral.SetColumnSpan(this.categorySelectorControl, 2);
            this.categorySelectorControl.Dock = DockStyle.Fill;
            this.categorySelectorControl.Margin = new Padding(0, 8, 0, 0);
            this.categorySelectorControl.Name = "categorySelectorControl";
            this.categorySelectorControl.TabIndex = 16;
            // 
            // tableLayoutPanelGeneral
            // 
            this.tableLayoutPanelGeneral.AutoSize = true;
            this.tableLayoutPanelGeneral.ColumnCount = 2;
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanelGeneral.Controls.Add(this.lbCaption, 0, 0);
            this.tableLayoutPanelGeneral.Controls.Add(this.lbHost, 0, 1);
            this.tableLayoutPanelGeneral.Controls.Add(this.cbHost, 1, 1);
            this.tableLayoutPanelGeneral.Controls.Add(this.lbPort, 0, 2);
            this.tableLayoutPanelGeneral.Controls.Add(this.edPort, 1, 2);
            this.tableLayoutPanelGeneral.Controls.Add(this.chkIntegratedSecurity, 1, 3);
            this.tableLayoutPanelGeneral.Controls.Add(this.lbUser, 0, 4);
            this.tableLayoutPanelGeneral.Controls.Add(this.cbUser, 1, 4);
            this.tableLayoutPanelGeneral.Controls.Add(this.lbPassword, 0, 5);
            this.tableLayoutPanelGeneral.Controls.Add(this.edPassword, 1, 5);
            this.tableLayoutPanelGeneral.Controls.Add(this.chkSavePassword, 1, 6);
            this.tableLayoutPanelGeneral.Controls.Add(this.lbDatabase, 0, 7);
            this.tableLayoutPanelGeneral.Controls.Add(this.cbDatabase, 1, 7);
            this.tableLayoutPanelGeneral.Controls.Add(this.chkShowAllDatabases, 1, 8);
            this.tableLayoutPanelGeneral.Controls.Add(this.lbConnectionName, 0, 9);
            this.tableLayoutPanelGeneral.Controls.Add(this.edConnectionName, 0, 10);
            this.tableLayoutPanelGeneral.Controls.Add(this.categorySelectorControl, 0, 11);
            this.tableLayoutPanelGeneral.Dock = DockStyle.Fill;
            this.tableLayoutPanelGeneral.Location = new Point(16, 16);
            this.tableLayoutPanelGeneral.Margin = new Padding(4, 8, 0, 0);
            this.tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            this.tableLayoutPanelGeneral.Padding = new Padding(8);
            this.tableLayoutPanelGeneral.RowCount = 12;
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelGeneral.Size = new Size(326, 335);
            this.tableLayoutPanelGeneral.TabIndex = 16;
            // 
            // tcConnectionProps
            // 
            this.tcConnectionProps.Dock = DockStyle.Fill;
            this.tcConnectionProps.Location = new Point(0, 0);
            this.tcConnectionProps.Name = "tcConnectionProps";
            this.tcConnectionProps.Padding = new Padding(16);
            this.tcConnectionProps.SelectedTabPage = this.tpGeneral;
            this.tcConnectionProps.Size = new Size(364, 395);
            this.tcConnectionProps.TabIndex = 0;
            this.tcConnectionProps.TabPages.AddRange(new XtraTabPage[] {
                this.tpGeneral,
                this.tpAdvanced,
                this.tpSecurity});
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.tableLayoutPanelGeneral);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new Size(358, 367);
            this.tpGeneral.TabStop = true;
            this.tpGeneral.Text = "General";
            this.tpGeneral.Tooltip = "General connection properties";
            this.tpGeneral.HelpRequested += new HelpEventHandler(this.ctx_TpGeneral_RegHelpProvider);
            // 
            // tpAdvanced
            // 
            this.tpAdvanced.Controls.Add(this._connectionPropsControl);
            this.tpAdvanced.Name = "tpAdvanced";
            this.tpAdvanced.Size = new Size(358, 367);
            this.tpAdvanced.TabStop = true;
            this.tpAdvanced.Text = "Advanced";
            this.tpAdvanced.Tooltip = "Advanced connection properties";
            this.tpAdvanced.HelpRequested += new HelpEventHandler(this.ctx_TpAdvanced_RegHelpProvider);
            // 
            // tlpAdvanced
            // 
            this._connectionPropsControl.Dock = DockStyle.Fill;
            this._connectionPropsControl.Name = "tlpAdvanced";
            this._connectionPropsControl.Padding = new Padding(8);
            this._connectionPropsControl.TabIndex = 7;
            // 
            // tpSecurity
            // 
            this.tpSecurity.Controls.Add(this._sshControl);
            this.tpSecurity.Name = "tpSecurity";
            this.tpSecurity.Size = new Size(358, 367);
            this.tpSecurity.Text = "Security";
            this.tpSecurity.Tooltip = "Connection security properties";
            this.tpSecurity.HelpRequested += new HelpEventHandler(this.ctx_TpSecurity_RegHelpProvider);
            // 
            // securitySettings
            // 
            this._sshControl.Dock = DockStyle.Fill;
            this._sshControl.Name = "securitySettings";
            this._sshControl.Padding = new Padding(8);
            // 
            // PgSqlDataConnectionEditor
            // 
            this.Controls.Add(this.tcConnectionProps);
            this.Name = "PgSqlDataConnectionEditor";
            this.Size = new Size(364, 395);
            ((ISupportInitialize)(this.edPassword.Properties)).EndInit();
            ((ISupportInitialize)(this.edPassword)).EndInit();
            ((ISupportInitialize)(this.cbUser.Properties)).EndInit();
            ((ISupportInitialize)(this.cbUser)).EndInit();
            ((ISupportInitialize)(this.chkSavePassword.Properties)).EndInit();
            ((ISupportInitialize)(this.chkSavePassword)).EndInit();
            ((ISupportInitialize)(this.edConnectionName.Properties)).EndInit();
            ((ISupportInitialize)(this.edConnectionName)).EndInit();
            ((ISupportInitialize)(this.tcConnectionProps)).EndInit();
            this.tcConnectionProps.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.PerformLayout();
            ((ISupportInitialize)(this.chkIntegratedSecurity.Properties)).EndInit();
            ((ISupportInitialize)(this.chkIntegratedSecurity)).EndInit();
            ((ISupportInitialize)(this.cbHost.Properties)).EndInit();
            ((ISupportInitialize)(this.cbHost)).EndInit();
            ((ISupportInitialize)(this.cbDatabase.Properties)).EndInit();
            ((ISupportInitialize)(this.cbDatabase)).EndInit();
            ((ISupportInitialize)(this.chkShowAllDatabases.Properties)).EndInit();
            ((ISupportInitialize)(this.chkShowAllDatabases)).EndInit();
            ((ISupportInitialize)(this.edPort.Properties)).EndInit();
            ((ISupportInitialize)(this.edPort)).EndInit();
            this.tpAdvanced.ResumeLayout(false);
            this._connectionPropsControl.ResumeLayout(false);
            this.tpSecurity.ResumeLayout(false);
            this._sshControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Methods

        #region UI methods

        /// <summary>
        /// Replaces the designer's literal captions with resource strings; it must run after
        /// InitializeComponent has created the controls.
        /// </summary>
        private void UpdateUIText()
        {
            lbCaption.Text = PgSqlRes.PgSqlDataConnectionEditor_lbCaption_Text;
            lbHost.Text = PgSqlRes.PgSqlDataConnectionEditor_lbHost_Text;
            lbPort.Text = PgSqlRes.PgSqlDataConnectionEditor_lbPort_Text;
            chkIntegratedSecurity.Properties.Caption = PgSqlRes.PgSqlDataConnectionEditor_chkIntegratedSecurity_Properties_Caption;
            lbUser.Text = PgSqlRes.PgSqlDataConnectionEditor_lbUser_Text;
            lbPassword.Text = PgSqlRes.PgSqlDataConnectionEditor_lbPassword_Text;
            chkSavePassword.Properties.Caption = PgSqlRes.PgSqlDataConnectionEditor_chkSavePassword_Properties_Caption;
            lbDatabase.Text = PgSqlRes.PgSqlDataConnectionEditor_lbDatabase_Text;
            chkShowAllDatabases.Properties.Caption = PgSqlRes.PgSqlDataConnectionEditor_chkShowAllDatabases_Properties_Caption;
            lbConnectionName.Text = PgSqlRes.PgSqlDataConnectionEditor_lbConnectionName_Text;

            tpGeneral.Text = PgSqlRes.PgSqlDataConnectionEditor_tpGeneral_Text;
            tpGeneral.Tooltip = PgSqlRes.PgSqlDataConnectionEditor_tpGeneral_Tooltip;

            tpAdvanced.Text = PgSqlRes.PgSqlDataConnectionEditor_tpAdvanced_Text;
            tpAdvanced.Tooltip = PgSqlRes.PgSqlDataConnectionEditor_tpAdvanced_Tooltip;

            tpSecurity.Text = PgSqlRes.PgSqlDataConnectionEditor_tpSecurity_Text;
            tpSecurity.Tooltip = PgSqlRes.PgSqlDataConnectionEditor_tpSecurity_Tooltip;
        }

        #endregion

        #endregion

        #region IDataConnectionEditor members

        /// <summary>
        /// Returns the builder object itself, not a string, and builds a new one from the current
        /// control values on every read.
        /// </summary>
        public object ConnectionString
        {
            get { return CreateConnectionStringBuilder(); }
        }

        public string HelpKeyword
        {
            get
            {
                if (_helpKeywords != null
                    && _helpKeywords.ContainsKey(tcConnectionProps.SelectedTabPage))
                    return _helpKeywords[tcConnectionProps.SelectedTabPage];

                return "Devart.DbForge.PostgreSql.ConnectionEditorGeneral";
            }
        }

        /// <summary>
        /// Always true; the editor never reports the string as unusable.
        /// </summary>
        public bool IsConnectionStringUsable
        {
            get { return true; }
        }

        public void LoadProperties(IDataConnection connection)
        {
            // A null connection is rejected here, so OnConnectionStringChanged before any
            // successful load fails with this exception.
            if (connection == null)
                throw new ArgumentException(SR.DataConnectionEditor_ConnectionNull);

            _conn = connection;

            // Raised for the whole load so that setting edConnectionName.Text below leaves
            // _autoName as computed from the stored name.
            _isLoadingProperties = true;
            try
            {
                PgSqlConnectionStringBuilder csb = new PgSqlConnectionStringBuilder();
                // With a saved password the full string is used; otherwise the display string that
                // SaveProperties writes.
                if (connection.SavePassword)
                    csb.ConnectionString = connection.ConnectionSupport.ConnectionString;
                else
                    csb.ConnectionString = connection.DisplayConnectionString;

                // A connection with no name is treated as new and gets TLS 1.2 and Unicode on by
                // default.
                if (string.IsNullOrEmpty(connection.Name))
                {
                    csb.SslTlsProtocol = "1.2";
                    csb.Unicode = true;
                }

                UpdateConnectionStringBuilder(csb);
                chkSavePassword.Checked = connection.SavePassword;
                // Decides whether the stored name is one the support class would have generated;
                // if so the name keeps following later edits.
                _autoName = ((DataConnectionSupport)connection.ConnectionSupport).IsNameAutoGenerated(connection.Name);

                edConnectionName.Text = connection.Name;
                chkShowAllDatabases.Checked = connection.ShowAllObjects;

                // A password kept in SecurityInfo overrides whatever the connection string put
                // into the password box.
                if (connection.SecurityInfo.TryGetValue("Password", out string secretPassword))
                {
                    edPassword.Text = secretPassword;
                }

                if (ServiceManager.Features.IsAvailable("DocumentsCategories"))
                    categorySelectorControl.CategoryId = connection.CategoryId;
            }
            finally
            {
                _isLoadingProperties = false;
            }
        }

        /// <summary>
        /// Reloads everything from the connection last given to LoadProperties, discarding unsaved
        /// edits in the controls.
        /// </summary>
        public void OnConnectionStringChanged()
        {
            LoadProperties(_conn);
        }

        /// <summary>
        /// Left empty; naming is driven by _autoName and GetDefaultConnectionName.
        /// </summary>
        public void PickDefaultName(string providerName)
        {
        }

        public void SaveProperties(IDataConnection connection)
        {
            PgSqlConnectionStringBuilder csb = CreateConnectionStringBuilder();

            // An empty database triggers a server round-trip that may prompt; Cancel throws
            // OperationCanceledException and an unreachable server throws MessageException, both
            // before anything is written to the connection.
            if (string.IsNullOrEmpty(csb.Database))
            {
                UpdateDatabaseList(csb);
            }

            try
            {
                // If name validation throws, focus moves to the name box and the exception is
                // rethrown, so the connection keeps its other old values.
                connection.Name = ConnectionNameUtils.Validate(GetDefaultConnectionName(csb));
            }
            catch
            {
                edConnectionName.Focus();
                throw;
            }

            connection.ShowAllObjects = chkShowAllDatabases.Checked;

            if (ServiceManager.Features.IsAvailable("DocumentsCategories"))
                connection.UpdateCategory(categorySelectorControl.CategoryId);

            // Host and user are saved to the MRU lists only after the name has passed validation.
            UpdateHostsMru();
            UpdateUsersMru();

            // SecurityInfo is rebuilt from scratch; a null password entry means the user chose not
            // to save it.
            connection.SecurityInfo.Clear();
            connection.SecurityInfo["Password"] = chkSavePassword.Checked ? edPassword.Text : null;

            // SSH secrets are stored only for the SSH protocol: the passphrase for public-key
            // authentication, otherwise the password, each null unless saving is allowed.
            if (_sshConnectionBuilder.Protocol == ConnectionProtocol.Ssh)
            {
                var sshSettings = _sshConnectionBuilder.GetSshSettings();
                if (sshSettings.GetAuthenticationType() == SshAuthenticationType.PublicKey)
                {
                    connection.SecurityInfo["SSH Passphrase"] = sshSettings.AllowSavingPassphrase ? sshSettings.Passphrase : null;
                }
                else
                {
                    connection.SecurityInfo["SSH Password"] = sshSettings.AllowSavingPassword ? sshSettings.Password : null;
                }
            }

            connection.DisplayConnectionString = csb.ToString();
        }

        /// <summary>
        /// No version check is done; every server version is accepted.
        /// </summary>
        public ServerValidity ValidateServerVersion(IServerInformation serverInformation)
        {
            return ServerValidity.VersionIsValid;
        }

        public event EventHandler Change;

        #endregion

        #region IConnectionTester members

        /// <summary>
        /// With an empty database the user is prompted; if the server reports its current database,
        /// that name is put into the combo and the support's connection string before opening.
        /// Otherwise the support's existing string is opened unchanged.
        /// </summary>
        public void TestConnection(IDataConnectionSupport connectionSupport)
        {
            PgSqlConnectionStringBuilder csb = CreateConnectionStringBuilder();
            if (string.IsNullOrEmpty(csb.Database))
            {
                if (UpdateDatabaseList(csb, false))
                {
                    cbDatabase.Text = csb.Database;
                    connectionSupport.ConnectionString = csb.ToString();
                }
            }
            connectionSupport.Open();
        }

        #endregion

        #region Protected methods

        #region Overridden methods

        protected override void OnHelpRequested(HelpEventArgs e)
        {
            // Marked handled only when the keyword help was actually shown.
            e.Handled = MiscUtils.ShowHelpFromF1Keyword(HelpKeyword);
            base.OnHelpRequested(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Drops the placeholder Refresh items the designer put in the database list before the
            // MRU lists are loaded.
            cbDatabase.Properties.Items.Clear();
            LoadMruLists();
        }

        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// Opens a connection without a database to learn which one the server picks. With
        /// deleteDatabase false the user is warned first and may cancel; with it true the call is
        /// silent.
        /// </summary>
        private bool UpdateDatabaseList(PgSqlConnectionStringBuilder csb, bool deleteDatabase = false)
        {
            string connectionString = csb.ToString();

            bool canConnect = false;
            string defaultDatabase = null;

            using (PgSqlConnection conn = new PgSqlConnection(connectionString))
            {
                try
                {
                    conn.Open();
                    canConnect = true;

                    // Answer index 1 is Cancel; the OperationCanceledException is not a
                    // PgSqlException, so it leaves the method and the using block still disposes
                    // the connection.
                    if (!deleteDatabase)
                    {
                        if (ServiceManager.Messages.ShowMessage(this, SR.DatabaseIsEmpty, string.Empty,
                                "Devart.DbForge.PostgreSql.ConnectionEditorGeneral",
                                new string[] { GlossaryRes.OkButton, GlossaryRes.CancelButton }, 0, 1, MessageIcon.Warning) == 1)
                        {
                            cbDatabase.Select();
                            throw new OperationCanceledException();
                        }
                    }

                    defaultDatabase = GetDefaultDatabase(conn);
                }
                catch (PgSqlException ex)
                {
                    // Only a failure to open in interactive mode is turned into a MessageException
                    // with the server's message; silent-mode errors and errors after opening are
                    // swallowed and leave defaultDatabase null.
                    if (!deleteDatabase && !canConnect)
                    {
                        cbDatabase.Select();
                        throw new MessageException(string.Format(
                                                       PgSqlSR.DatabaseIsEmptyError, ex.Message));
                    }
                }
                finally
                {
                    conn.Close();
                }
            }

            // Returns true only when a non-empty name was obtained and written into csb.Database,
            // e.g. an empty Database plus a server answering "postgres" sets Database to
            // "postgres".
            bool databaseIsChanged = !string.IsNullOrEmpty(defaultDatabase);
            if (databaseIsChanged)
                csb.Database = defaultDatabase;

            return databaseIsChanged;
        }

        /// <summary>
        /// Reads the single row of current_database(), the database the session is actually
        /// connected to.
        /// </summary>
        private string GetDefaultDatabase(PgSqlConnection conn)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT current_database()";
                using (var reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    return reader.GetString(0);
                }
            }
        }

        private string GetDefaultConnectionName(PgSqlConnectionStringBuilder csb)
        {
            // A user-chosen name is returned as typed; validation happens in the caller.
            if (!_autoName)
                return edConnectionName.Text;

            // The automatic name comes from the connection string via the support class, then
            // MakeUniqueName makes it unique with respect to _conn. A null csb means build one
            // from the controls.
            PgSqlDataConnectionSupport support = new PgSqlDataConnectionSupport();
            support.ConnectionString = (csb ?? CreateConnectionStringBuilder()).ToString();

            return DbForgeUtils.MakeUniqueName(_conn, support.GetDefaultName());
        }

        private PgSqlConnectionStringBuilder CreateConnectionStringBuilder(bool allowDatabaseUpdate = false)
        {
            var csb = new PgSqlConnectionStringBuilder
            {
                ConnectionTimeout = _connectionPropsControl.ConnectionTimeout,
                DefaultCommandTimeout = _connectionPropsControl.ExecutionTimeout,
                Host = cbHost.Text,
                IntegratedSecurity = chkIntegratedSecurity.Checked,
                Port = (int)edPort.Value,
                Unicode = _connectionPropsControl.UseUnicode,
                UserId = cbUser.Text,
            };

            // With allowDatabaseUpdate the combo text is ignored and Database stays unset if the
            // server cannot be reached, because every error is discarded.
            if (allowDatabaseUpdate)
            {
                try { UpdateDatabaseList(csb, true); }
                catch { /*ignored*/ }
            }
            else
                csb.Database = cbDatabase.Text;

            // Under integrated security the box is blank, so the password stashed in its Tag by
            // chkIntegratedSecurity_CheckedChanged is used instead.
            string password = csb.IntegratedSecurity ? (string)this.edPassword.Tag : this.edPassword.Text;
            csb.Password = password;

            // SSH options are written first, then the Advanced tab's extra parameters, into the
            // same builder.
            _sshConnectionBuilder.WriteToBuilder(csb);
            _connectionPropsControl.SetAdditionalParameters(csb);

            return csb;
        }

        private void UpdateConnectionStringBuilder(PgSqlConnectionStringBuilder connectionString)
        {
            cbHost.Text = connectionString.Host;
            chkIntegratedSecurity.Checked = connectionString.IntegratedSecurity;
            cbUser.Text = connectionString.UserId;

            // The password is copied only when the save-password box is already checked at this
            // point.
            if (chkSavePassword.Checked)
                this.edPassword.Text = connectionString.Password;

            // The presenter is resolved from the PostgreSQL provider container on every load,
            // before the database value is set.
            cbDatabase.Presenter = ServiceManager.GetContainer(Devart.DbForge.Constants.PgSqlProviderId).Resolve<IDatabaseComboBoxPresenter>();
            cbDatabase.SetValue(connectionString.Database);
            edPort.Value = connectionString.Port;

            _connectionPropsControl.LoadSettings(connectionString);

            _sshConnectionBuilder.ReadFromBuilder(connectionString);
            // The allow-saving flags are true exactly when SaveProperties stored the matching SSH
            // key in _conn.SecurityInfo, which is why _conn must be set first.
            _sshConnectionBuilder.GetSshSettings().AllowSavingPassphrase
                = _conn.SecurityInfo.ContainsKey("SSH Passphrase");
            _sshConnectionBuilder.GetSshSettings().AllowSavingPassword
                = _conn.SecurityInfo.ContainsKey("SSH Password");

            _sshControl.SecurityOptions = _sshConnectionBuilder;
        }

        private void LoadMruLists()
        {
            string regPath = ServiceManager.Shell.GetRegistryRoot() + "MRU Lists\\";

            // With no MRU key yet, the method returns early, so the default selections below are
            // skipped too.
            using (RegistryKey mruKey = Registry.CurrentUser.OpenSubKey(regPath))
            {
                if (mruKey == null)
                    return;

                _hostMru.LoadFromRegistry(mruKey, "Recent Hosts (PostgreSQL)");
                if (_hostMru.ItemList.Count > 0)
                {
                    foreach (string item in _hostMru.ItemList)
                    {
                        // Duplicates already in the combo are skipped so repeated loads do not
                        // grow the list.
                        if (!this.cbHost.Properties.Items.Contains(item))
                            this.cbHost.Properties.Items.Add(item);
                    }
                }

                _userMru.LoadFromRegistry(mruKey, "Recent Users (PostgreSQL)");
                if (_userMru.ItemList.Count > 0)
                {
                    foreach (string item in _userMru.ItemList)
                    {
                        if (!this.cbUser.Properties.Items.Contains(item))
                            this.cbUser.Properties.Items.Add(item);
                    }
                }
            }

            // An empty host or user falls back to the second entry of the combo's item list.
            if (string.IsNullOrEmpty(this.cbHost.Text))
                this.cbHost.SelectedIndex = 1;

            if (string.IsNullOrEmpty(this.cbUser.Text))
                this.cbUser.SelectedIndex = 1;
        }

        private void UpdateHostsMru()
        {
            // Blank hosts are never recorded.
            if (string.IsNullOrEmpty(this.cbHost.Text))
                return;

            _hostMru.AddItem(this.cbHost.Text);

            string regPath = ServiceManager.Shell.GetRegistryRoot() + "MRU Lists\\";

            // CreateSubKey opens the key or creates it on first save; the key is closed even if
            // saving throws.
            RegistryKey mruKey = Registry.CurrentUser.CreateSubKey(regPath);
            if (mruKey != null)
            {
                try
                {
                    _hostMru.SaveToRegistry(mruKey, "Recent Hosts (PostgreSQL)");
                }
                finally
                {
                    mruKey.Close();
                }
            }
        }

        private void UpdateUsersMru()
        {
            // Blank user names are never recorded.
            if (string.IsNullOrEmpty(this.cbUser.Text))
                return;

            _userMru.AddItem(this.cbUser.Text);

            string regPath = ServiceManager.Shell.GetRegistryRoot() + "MRU Lists\\";

            RegistryKey mruKey = Registry.CurrentUser.CreateSubKey(regPath);
            if (mruKey != null)
            {
                try
                {
                    _userMru.SaveToRegistry(mruKey, "Recent Users (PostgreSQL)");
                }
                finally
                {
                    mruKey.Close();
                }
            }
        }

        #endregion

        #region Event handling

        #region UI events

        private void chkIntegratedSecurity_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped in the designer, where the Tag juggling below would be meaningless.
            if (DesignMode)
                return;

            lbPassword.Enabled = this.edPassword.Enabled = this.chkSavePassword.Enabled =
                !this.chkIntegratedSecurity.Checked;

            // Turning integrated security on stashes the user and password in the Tags and blanks
            // the password; turning it off restores both from the Tags, overwriting any user name
            // typed in between.
            if (this.chkIntegratedSecurity.Checked)
            {
                this.cbUser.Tag = this.cbUser.Text;
                this.edPassword.Tag = this.edPassword.Text;

                this.edPassword.Text = string.Empty;
            }
            else
            {
                this.cbUser.Text = (string)this.cbUser.Tag;
                this.edPassword.Text = (string)this.edPassword.Tag;
            }

            // Marks the database list stale so it is fetched again with the new credentials.
            this.cbDatabase.Initialized = false;
        }

        /// <summary>
        /// Runs when host, port or database lose focus. Without the flag, writing a non-empty
        /// generated name would make edConnectionName_TextChanged set _autoName false and the name
        /// would stop following the settings.
        /// </summary>
        private void lbConnectionName_Validated(object sender, EventArgs e)
        {
            _isLoadingProperties = true;
            try
            {
                if (_autoName)
                    this.edConnectionName.Text = GetDefaultConnectionName(null);
            }
            finally
            {
                _isLoadingProperties = false;
            }
        }

        private void edConnectionName_TextChanged(object sender, EventArgs e)
        {
            // A non-empty typed name turns auto-naming off; clearing the box turns it back on.
            if (!_isLoadingProperties)
                _autoName = string.IsNullOrEmpty(this.edConnectionName.Text);
        }

        /// <summary>
        /// Keeps the typed database name but clears the cached list, so the next drop-down queries
        /// the server with the changed host, port, user or password.
        /// </summary>
        private void RefreshDatabases(object sender, EventArgs e)
        {
            string value = cbDatabase.Text;
            cbDatabase.Clear();

            cbDatabase.SetValue(value);
        }

        /// <summary>
        /// Each tab's handler shows the same keyword the _helpKeywords map holds for that page and
        /// marks the request handled.
        /// </summary>
        private void ctx_TpAdvanced_RegHelpProvider(object sender, HelpEventArgs e)
        {
            ServiceManager.Help.ShowHelpFromF1Keyword("Devart.DbForge.PostgreSql.ConnectionEditorAdvanced");
            e.Handled = true;
        }

        private void ctx_TpGeneral_RegHelpProvider(object sender, HelpEventArgs e)
        {
            ServiceManager.Help.ShowHelpFromF1Keyword("Devart.DbForge.PostgreSql.ConnectionEditorGeneral");
            e.Handled = true;
        }

        private void ctx_TpSecurity_RegHelpProvider(object sender, HelpEventArgs e)
        {
            ServiceManager.Help.ShowHelpFromF1Keyword("Devart.DbForge.PostgreSql.ConnectionEditorSecurity");
            e.Handled = true;
        }

        #endregion

        #endregion
    }
}
