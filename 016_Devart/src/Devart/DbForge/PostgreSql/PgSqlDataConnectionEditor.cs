/*
 * Edits a PostgreSQL data connection through three tabs (General, Advanced, Security): it turns a
 * stored connection into field values and turns the fields back into a
 * PgSqlConnectionStringBuilder. LoadProperties parses the saved string and calls PutBuilderToPage
 * to fill the controls. SaveProperties and TestConnection rebuild a builder with
 * GetBuilderFromPage, and when no database is given they ask the server for its default database
 * through GetFirstNonSystemDatabase. The loadingProperties and generateConnectionName flags are
 * shared by the change handlers, so edits made by code don't switch off automatic naming. Recently
 * used host and user names are read from the current user's registry on load and written back on
 * save. LoadProperties must run before the fields are filled, because PutBuilderToPage reads
 * SecurityInfo from the stored connection.
 */
#nullable disable warnings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using Devart.Data.PostgreSql;
using Devart.DbForge.Base.Core;
using Devart.DbForge.Controls;
using Devart.DbForge.DataConnectionControllers;
using Devart.DbForge.UI.Interfaces;
using Devart.DbForge.Utils;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using Devart.Shell.Native;

namespace Devart.DbForge.PostgreSql
{
    /// <summary>
    /// Scalable user control that serves both as the connection editor and as the connection tester
    /// for the PostgreSQL provider.
    /// </summary>
    internal class PgSqlDataConnectionEditor : ScalableControl, IDataConnectionEditor, IConnectionTester
    {
        /// <summary>
        /// Default Servers port number
        /// </summary>
        internal const int DefaultPort = 5432;

        /// <summary>
        /// Recently used hosts and user names
        /// </summary>
        private readonly MruList mruHosts = new MruList() { ItemName = "Host", MaxCount = 10 };

        /// <summary>
        /// Both lists keep at most 10 entries and are persisted under separate registry value names
        /// for hosts and users.
        /// </summary>
        private readonly MruList mruUserNames = new MruList() { ItemName = "User", MaxCount = 10 };
        /// <summary>
        /// Holds the SSL/SSH options shown on the Security tab; PutBuilderToPage fills it with
        /// CopyFrom, GetBuilderFromPage writes it into the builder with CopyTo, and SaveProperties
        /// reads its SSH secrets.
        /// </summary>
        private readonly SecuritySettingsViewModel securitySettings = new SecuritySettingsViewModel();

        /// <summary>
        /// Document category selector
        /// </summary>
        private readonly CategorySelectorControl categorySelectorControl = new CategorySelectorControl(Constants.PgSqlProviderId);

        /// <summary>
        /// Designer required container
        /// </summary>
        private System.ComponentModel.IContainer components;

        private XtraTabControl tcConnectionProps;
        private XtraTabPage tpGeneral;
        private XtraTabPage tpAdvanced;
        private XtraTabPage tpSecurity;
        private LabelControl lbDatabase;
        private LabelControl lbHost;
        private LabelControl lbPort;
        /// <summary>
        /// When integrated security is turned on, the password typed so far is kept in this
        /// editor's Tag, and GetBuilderFromPage reads it from there.
        /// </summary>
        private TextEdit edPassword;
        private LabelControl lbPassword;
        /// <summary>
        /// Its Tag holds the user name that was typed before integrated security replaced it with
        /// the logged-on user.
        /// </summary>
        private ComboBoxWithActiveItem cbUser;
        private LabelControl lbUser;
        private LabelControl lbCaption;
        private CheckEdit chkSavePassword;
        private LabelControl lbConnectionName;
        private TextEdit edConnectionName;
        private ComboBoxWithActiveItem cbHost;
        /// <summary>
        /// Lists server databases on demand through ObjectsGetter; setting Initialized to false
        /// makes it refetch the list with the current credentials.
        /// </summary>
        private DatabaseComboBox cbDatabase;
        private AdvancedConnectionSettingsControl tlpAdvanced;
        private ConnectionSettings.SecurityConnectionSettingsControl securitySettingsControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral;
        private CheckEdit chkIntegratedSecurity;
        private CheckEdit chkShowAllDatabases;
        /// <summary>
        /// Range 1 to 65535 with an integer-only mask of up to five digits; the designer value of 1
        /// is replaced by DefaultPort in the constructor.
        /// </summary>
        private SpinEdit edPort;

        /// <summary>
        /// Connection being edited
        /// </summary>
        private IDataConnection connection;

        /// <summary>
        /// Generate connection name indicator
        /// </summary>
        private bool generateConnectionName;

        /// <summary>
        /// Loading properties indicator
        /// </summary>
        private bool loadingProperties;

        /// <summary>
        /// Local user name
        /// </summary>
        private string localUserName;

        /// <summary>
        /// Map of help tags
        /// </summary>
        private Dictionary<XtraTabPage, string> tabPageHelpMap;
        /// <summary>
        /// Clear used resources
        /// </summary>
        /// <param name="disposing">true if managed objects should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when called from Dispose(), not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // Drops the tab-page references held as dictionary keys.
                tabPageHelpMap.Clear();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbCaption = new DevExpress.XtraEditors.LabelControl();
            this.lbHost = new DevExpress.XtraEditors.LabelControl();
            this.cbHost = new Devart.Shell.Controls.ComboBoxWithActiveItem();
            this.lbPort = new DevExpress.XtraEditors.LabelControl();
            this.edPort = new DevExpress.XtraEditors.SpinEdit();
            this.chkIntegratedSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.lbUser = new DevExpress.XtraEditors.LabelControl();
            this.cbUser = new Devart.Shell.Controls.ComboBoxWithActiveItem();
            this.lbPassword = new DevExpress.XtraEditors.LabelControl();
            this.edPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkSavePassword = new DevExpress.XtraEditors.CheckEdit();
            this.lbDatabase = new DevExpress.XtraEditors.LabelControl();
            this.cbDatabase = new Devart.DbForge.Controls.DatabaseComboBox();
            this.chkShowAllDatabases = new DevExpress.XtraEditors.CheckEdit();
            this.lbConnectionName = new DevExpress.XtraEditors.LabelControl();
            this.edConnectionName = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.tcConnectionProps = new DevExpress.XtraTab.XtraTabControl();
            this.tpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tpAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.tpSecurity = new DevExpress.XtraTab.XtraTabPage();
            this.tlpAdvanced = new Devart.DbForge.PostgreSql.AdvancedConnectionSettingsControl();
            this.securitySettingsControl = new ConnectionSettings.SecurityConnectionSettingsControl();
            ((System.ComponentModel.ISupportInitialize)(this.edPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edConnectionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edConnectionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcConnectionProps)).BeginInit();
            this.tcConnectionProps.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tableLayoutPanelGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegratedSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegratedSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllDatabases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPort)).BeginInit();
            this.tpAdvanced.SuspendLayout();
            this.tlpAdvanced.SuspendLayout();
            this.tpSecurity.SuspendLayout();
            this.securitySettingsControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCaption
            // 
            this.lbCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbCaption.AllowHtmlString = true;
            this.tableLayoutPanelGeneral.SetColumnSpan(this.lbCaption, 2);
            this.lbCaption.Dock = DockStyle.Fill;
            this.lbCaption.Margin = new System.Windows.Forms.Padding(0);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Specify following to connect to PostgreSQL:";
            // 
            // lbHost
            // 
            this.lbHost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbHost.Dock = DockStyle.Fill;
            this.lbHost.Margin = new System.Windows.Forms.Padding(0, 11, 4, 0);
            this.lbHost.Name = "lbHost";
            this.lbHost.TabIndex = 1;
            this.lbHost.Text = "&Host:";
            // 
            // cbHost
            // 
            this.cbHost.Dock = DockStyle.Fill;
            this.cbHost.EditValue = "";
            this.cbHost.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.cbHost.Name = "cbHost";
            this.cbHost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbHost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbHost.TabIndex = 2;
            this.cbHost.TextChanged += new EventHandler(this.OnHostChange);
            this.cbHost.Validated += new EventHandler(this.OnValidate);
            // 
            // lbPort
            // 
            this.lbPort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbPort.Dock = DockStyle.Fill;
            this.lbPort.Margin = new System.Windows.Forms.Padding(0, 11, 4, 0);
            this.lbPort.Name = "lbPort";
            this.lbPort.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lbPort.TabIndex = 3;
            this.lbPort.Text = "P&ort:";
            // 
            // edPort
            // 
            this.edPort.Dock = DockStyle.Fill;
            this.edPort.EditValue = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.edPort.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.edPort.Name = "edPort";
            this.edPort.Properties.Appearance.Options.UseTextOptions = true;
            this.edPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.edPort.Properties.IsFloatValue = false;
            this.edPort.Properties.Mask.EditMask = "\\d{1,5}";
            this.edPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edPort.Properties.MaxValue = new decimal(new int[]
            {
                65535,
                0,
                0,
                0
            });
            this.edPort.Properties.MinValue = new decimal(new int[]
            {
                1,
                0,
                0,
                0
            });
            this.edPort.TabIndex = 4;
            this.edPort.EditValueChanged += new EventHandler(this.OnHostChange);
            this.edPort.Validated += new EventHandler(this.OnValidate);
            // 
            // chkIntegratedSecurity
            // 
            this.chkIntegratedSecurity.AutoSizeInLayoutControl = true;
            this.chkIntegratedSecurity.Dock = DockStyle.Fill;
            this.chkIntegratedSecurity.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.chkIntegratedSecurity.Name = "chkIntegratedSecurity";
            this.chkIntegratedSecurity.Properties.AutoWidth = true;
            this.chkIntegratedSecurity.Properties.Caption = "Integrated &security";
            this.chkIntegratedSecurity.TabIndex = 5;
            this.chkIntegratedSecurity.CheckedChanged += new EventHandler(this.OnIntegratedSecurityChanged);
            // 
            // lbUser
            // 
            this.lbUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbUser.Dock = DockStyle.Fill;
            this.lbUser.Margin = new System.Windows.Forms.Padding(0, 11, 4, 0);
            this.lbUser.Name = "lbUser";
            this.lbUser.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lbUser.TabIndex = 6;
            this.lbUser.Text = "&User:";
            // 
            // cbUser
            // 
            this.cbUser.Dock = DockStyle.Fill;
            this.cbUser.EditValue = "";
            this.cbUser.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.cbUser.Name = "cbUser";
            this.cbUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbUser.TabIndex = 7;
            this.cbUser.TextChanged += new System.EventHandler(this.OnHostChange);
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbPassword.Dock = DockStyle.Fill;
            this.lbPassword.Margin = new System.Windows.Forms.Padding(0, 11, 4, 0);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.TabIndex = 8;
            this.lbPassword.Text = "&Password:";
            // 
            // edPassword
            // 
            this.edPassword.Dock = DockStyle.Fill;
            this.edPassword.EditValue = "";
            this.edPassword.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.edPassword.Name = "edPassword";
            this.edPassword.Properties.MaxLength = 128;
            this.edPassword.Properties.UseSystemPasswordChar = true;
            this.edPassword.TabIndex = 9;
            this.edPassword.TextChanged += new System.EventHandler(this.OnHostChange);
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.AutoSizeInLayoutControl = true;
            this.chkSavePassword.Dock = DockStyle.Fill;
            this.chkSavePassword.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Properties.AutoWidth = true;
            this.chkSavePassword.Properties.Caption = "&Allow saving password";
            this.chkSavePassword.TabIndex = 10;
            // 
            // lbDatabase
            // 
            this.lbDatabase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbDatabase.Dock = DockStyle.Fill;
            this.lbDatabase.Margin = new System.Windows.Forms.Padding(0, 11, 4, 0);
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
            this.cbDatabase.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.cbDatabase.Name = "cbDatabase";
            this.cbDatabase.ObjectsGetter = null;
            this.cbDatabase.Properties.ActiveItem = "<Refresh...>";
            this.cbDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cbDatabase.Properties.Initialized = false;
            this.cbDatabase.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<Refresh...>", "<Refresh...>", -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<Refresh...>", "<Refresh...>", -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<Refresh...>", "<Refresh...>", -1)
            });
            this.cbDatabase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbDatabase.TabIndex = 12;
            this.cbDatabase.Validated += new EventHandler(this.OnValidate);
            // 
            // chkShowAllDatabases
            // 
            this.chkShowAllDatabases.Dock = DockStyle.Fill;
            this.chkShowAllDatabases.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.chkShowAllDatabases.Name = "chkShowAllDatabases";
            this.chkShowAllDatabases.Properties.AutoWidth = true;
            this.chkShowAllDatabases.Properties.Caption = "Show &all databases";
            this.chkShowAllDatabases.TabIndex = 13;
            // 
            // lbConnectionName
            // 
            this.lbConnectionName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelGeneral.SetColumnSpan(this.lbConnectionName, 2);
            this.lbConnectionName.Dock = DockStyle.Fill;
            this.lbConnectionName.Margin = new System.Windows.Forms.Padding(0, 11, 4, 0);
            this.lbConnectionName.Name = "lbConnectionName";
            this.lbConnectionName.TabIndex = 14;
            this.lbConnectionName.Text = "Connection &Name:";
            // 
            // edConnectionName
            // 
            this.tableLayoutPanelGeneral.SetColumnSpan(this.edConnectionName, 2);
            this.edConnectionName.Dock = DockStyle.Fill;
            this.edConnectionName.EditValue = "";
            this.edConnectionName.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.edConnectionName.Name = "edConnectionName";
            this.edConnectionName.Properties.MaxLength = 512;
            this.edConnectionName.TabIndex = 15;
            this.edConnectionName.TextChanged += new System.EventHandler(this.OnChange);
            // 
            // categorySelectorControl
            // 
            this.tableLayoutPanelGeneral.SetColumnSpan(this.categorySelectorControl, 2);
            this.categorySelectorControl.Dock = DockStyle.Fill;
            this.categorySelectorControl.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.categorySelectorControl.Name = "categorySelectorControl";
            this.categorySelectorControl.TabIndex = 16;
            // 
            // tableLayoutPanelGeneral
            // 
            this.tableLayoutPanelGeneral.AutoSize = true;
            this.tableLayoutPanelGeneral.ColumnCount = 2;
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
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
            this.tableLayoutPanelGeneral.Location = new System.Drawing.Point(16, 16);
            this.tableLayoutPanelGeneral.Margin = new System.Windows.Forms.Padding(4, 8, 0, 0);
            this.tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            this.tableLayoutPanelGeneral.Padding = new System.Windows.Forms.Padding(8);
            this.tableLayoutPanelGeneral.RowCount = 12;
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGeneral.Size = new System.Drawing.Size(326, 335);
            this.tableLayoutPanelGeneral.TabIndex = 16;
            // 
            // tcConnectionProps
            // 
            this.tcConnectionProps.Dock = DockStyle.Fill;
            this.tcConnectionProps.Location = new System.Drawing.Point(0, 0);
            this.tcConnectionProps.Name = "tcConnectionProps";
            this.tcConnectionProps.Padding = new System.Windows.Forms.Padding(16);
            this.tcConnectionProps.SelectedTabPage = this.tpGeneral;
            this.tcConnectionProps.Size = new System.Drawing.Size(364, 395);
            this.tcConnectionProps.TabIndex = 0;
            this.tcConnectionProps.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpGeneral,
            this.tpAdvanced,
            this.tpSecurity});
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.tableLayoutPanelGeneral);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(358, 367);
            this.tpGeneral.TabStop = true;
            this.tpGeneral.Text = "General";
            this.tpGeneral.Tooltip = "General connection properties";
            this.tpGeneral.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.GeneralHelpRequested);
            // 
            // tpAdvanced
            // 
            this.tpAdvanced.Controls.Add(this.tlpAdvanced);
            this.tpAdvanced.Name = "tpAdvanced";
            this.tpAdvanced.Size = new System.Drawing.Size(358, 367);
            this.tpAdvanced.TabStop = true;
            this.tpAdvanced.Text = "Advanced";
            this.tpAdvanced.Tooltip = "Advanced connection properties";
            this.tpAdvanced.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.AdvancedHelpRequested);
            // 
            // tpSecurity
            // 
            this.tpSecurity.Controls.Add(this.securitySettingsControl);
            this.tpSecurity.Name = "tpSecurity";
            this.tpSecurity.Size = new System.Drawing.Size(358, 367);
            this.tpSecurity.Text = "Security";
            this.tpSecurity.Tooltip = "Connection security properties";
            this.tpSecurity.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SecurityHelpRequested);
            // 
            // tlpAdvanced
            // 
            this.tlpAdvanced.Dock = DockStyle.Fill;
            this.tlpAdvanced.Name = "tlpAdvanced";
            this.tlpAdvanced.Padding = new System.Windows.Forms.Padding(8);
            this.tlpAdvanced.TabIndex = 7;
            // 
            // securitySettingsControl
            // 
            this.securitySettingsControl.Dock = DockStyle.Fill;
            this.securitySettingsControl.Name = "securitySettings";
            this.securitySettingsControl.Padding = new System.Windows.Forms.Padding(8);
            // 
            // PgSqlDataConnectionEditor
            // 
            this.Controls.Add(this.tcConnectionProps);
            this.Name = "PgSqlDataConnectionEditor";
            this.Size = new System.Drawing.Size(364, 395);
            ((System.ComponentModel.ISupportInitialize)(this.edPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edConnectionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edConnectionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcConnectionProps)).EndInit();
            this.tcConnectionProps.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegratedSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegratedSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllDatabases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPort)).EndInit();
            this.tpAdvanced.ResumeLayout(false);
            this.tlpAdvanced.ResumeLayout(false);
            this.tpSecurity.ResumeLayout(false);
            this.securitySettingsControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Localize Designer form
        /// </summary>
        private void SetLocalizedStrings()
        {
            // Replaces the English designer texts with resource strings; it must run after
            // InitializeComponent has created the controls.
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
            // The Security tab texts are localized too, even when the constructor later hides that
            // tab.
            this.tpSecurity.Text = PgSqlRes.PgSqlDataConnectionEditor_tpSecurity_Text;
            this.tpSecurity.Tooltip = PgSqlRes.PgSqlDataConnectionEditor_tpSecurity_Tooltip;
        }
        /// <summary>
        /// Creates the connection editor
        /// </summary>
        public PgSqlDataConnectionEditor()
        {

            // Designer setup comes first, because every later step touches controls it creates.
            InitializeComponent();
            SetLocalizedStrings();

            // Overrides the designer value of 1 with the standard PostgreSQL port, 5432.
            edPort.EditValue = (decimal)DefaultPort;
            // The combo's argument is ignored; the list always comes from the server described by
            // the current fields.
            cbDatabase.ObjectsGetter = database => GetDatabasesNames();

            // Document categories only take effect when the feature is on; otherwise the selector
            // is hidden, and LoadProperties and SaveProperties skip the category.
            if (ServiceManager.Features.IsAvailable("DocumentsCategories"))
            {
                categorySelectorControl.EditOptionsPath = Path.Combine("Environment", "Documents", "EnvDocumentCategories");
            }
            else
            {
                categorySelectorControl.Visible = false;
            }

            // The Security tab is shown only when secure connections are an available feature.
            tpSecurity.PageVisible = ServiceManager.Features.IsAvailable("SecureConnectionSupport");
            // Maps each tab to the F1 keyword used by HelpKeyword; Dispose clears it.
            tabPageHelpMap = new Dictionary<XtraTabPage, string>
            {
                {this.tpGeneral, "Devart.DbForge.PostgreSql.ConnectionEditorGeneral"},
                {this.tpAdvanced, "Devart.DbForge.PostgreSql.ConnectionEditorAdvanced"},
                {this.tpSecurity,  "Devart.DbForge.PostgreSql.ConnectionEditorSecurity"}
            };
        }

        /// <summary>
        /// Gets connection string
        /// </summary>
        /// <value>Connection string</value>
        public object ConnectionString
        {
            // Builds the builder from the current fields and takes the database name exactly as
            // typed; no server round trip happens here.
            get { return this.GetBuilderFromPage(noexception: false); }
        }

        /// <summary>
        /// Help keyword for specific editor page
        /// </summary>
        public string HelpKeyword
        {
            get {
                // Keyword for the tab that is currently selected, falling back to the General
                // keyword when the map is gone or the tab is not in it.
                if (tabPageHelpMap != null &&
                    tabPageHelpMap.ContainsKey(tcConnectionProps.SelectedTabPage))
                {
                    return tabPageHelpMap[tcConnectionProps.SelectedTabPage];
                }

                return "Devart.DbForge.PostgreSql.ConnectionEditorGeneral";
            }
        }

        /// <summary>
        /// Gets value indicating if string might be ready-to-use connection string.
        /// </summary>
        public bool IsConnectionStringUsable
        {
            // Always true; this editor does not judge whether the string is complete.
            get { return true; }
        }
        /// <summary>
        /// Loads connection properties.
        /// </summary>
        /// <param name="connection">Data connection.</param>
        public void LoadProperties(IDataConnection connection)
        {
            // A null connection raises ArgumentException rather than ArgumentNullException; the
            // stored reference is later used by PutBuilderToPage, GetConnectionName and
            // OnConnectionStringChanged.
            this.connection = connection ?? throw new ArgumentException(SR.DataConnectionEditor_ConnectionNull);

            // While this flag is set, OnChange ignores the name text being set from code, so
            // generateConnectionName keeps the value computed below.
            this.loadingProperties = true;
            try
            {
                PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder();
                // With saved passwords the full support string, which may carry the password, is
                // parsed; otherwise the display string is parsed.
                builder.ConnectionString = connection.SavePassword ? connection.ConnectionSupport.ConnectionString : connection.DisplayConnectionString;
                this.PutBuilderToPage(builder);

                this.chkSavePassword.Checked = connection.SavePassword;

                // Automatic naming stays on only if the stored name is one the connection support
                // regards as generated; the name text is set right after, while loadingProperties
                // still blocks OnChange.
                this.generateConnectionName = (connection.ConnectionSupport as DataConnectionSupport).IsNameAutoGenerated(connection.Name);
                this.edConnectionName.Text = connection.Name;
                this.chkShowAllDatabases.Checked = connection.ShowAllObjects;

                // A password kept in SecurityInfo takes precedence over whatever PutBuilderToPage
                // put into the password box.
                if (connection.SecurityInfo.TryGetValue("Password", out var password))
                {
                    this.edPassword.Text = password;
                }

                if (ServiceManager.Features.IsAvailable("DocumentsCategories"))
                {
                    this.categorySelectorControl.CategoryId = connection.CategoryId;
                }
            }
            finally
            {
                // Reset in finally, so an exception while loading still leaves later user edits
                // able to switch off automatic naming.
                this.loadingProperties = false;
            }
        }

        /// <summary>
        /// Reloads the properties of the edited connection.
        /// </summary>
        public void OnConnectionStringChanged()
        {
            // Re-reads everything from the connection passed to the last LoadProperties call.
            this.LoadProperties(connection);
        }
        /// <summary>
        /// Picks default connection name.
        /// </summary>
        /// <param name="name">Base name.</param>
        public void PickDefaultName(string name)
        {
        }
        /// <summary>
        /// Saves connection properties.
        /// </summary>
        /// <param name="connection">Data connection.</param>
        public void SaveProperties(IDataConnection connection)
        {
            // The database is taken from the combo as typed; an empty value triggers a server
            // lookup, which asks the user first and can throw OperationCanceledException when
            // Cancel is chosen.
            PgSqlConnectionStringBuilder builder = this.GetBuilderFromPage(noexception: false);
            if (String.IsNullOrEmpty(builder.Database))
            {
                this.GetFirstNonSystemDatabase(builder, false);
            }

            // If the name fails validation, focus moves to the name box so the user can correct
            // it, and the exception still propagates to the caller.
            try
            {
                connection.Name = ConnectionNameUtils.Validate(this.GetConnectionName(builder));
            }
            catch (Exception)
            {
                this.edConnectionName.Focus();
                throw;
            }
            connection.ShowAllObjects = this.chkShowAllDatabases.Checked;

            if (ServiceManager.Features.IsAvailable("DocumentsCategories"))
            {
                connection.UpdateCategory(this.categorySelectorControl.CategoryId);
            }

            // MRU lists are updated only after the name has passed validation, so a rejected save
            // does not record the host or user.
            this.AddHostToMRUList();
            this.AddUserNameToMRUList();

            // SecurityInfo is rebuilt from scratch on every save, so entries for an authentication
            // mode that is no longer used do not remain.
            connection.SecurityInfo.Clear();
            // The password is stored only when saving it is allowed; otherwise the key is present
            // with a null value.
            connection.SecurityInfo["Password"] = this.chkSavePassword.Checked ? this.edPassword.Text : null;

            // For SSH, only the secret matching the chosen authentication type is stored: the
            // passphrase for public-key auth, the password otherwise, each null unless saving it
            // is allowed.
            if (securitySettings.Protocol == SecurityProtocol.SSH)
            {
                SshSettingsViewModel sshSettings = securitySettings.SSH;
                if (sshSettings.AuthType == SshAuthenticationType.PublicKey)
                {
                    connection.SecurityInfo["SSH Passphrase"] = sshSettings.AllowSavingPassphrase ? sshSettings.Passphrase : null;
                }
                else
                {
                    connection.SecurityInfo["SSH Password"] = sshSettings.AllowSavingPassword ? sshSettings.Password : null;
                }
            }

            // The display string is the builder text from the fields, including any database
            // filled in by the lookup above.
            connection.DisplayConnectionString = builder.ToString();
        }

        public ServerValidity ValidateServerVersion(IServerInformation serverInformation)
        {
            // Every server version is accepted.
            return ServerValidity.Valid;
        }
        /// <summary>
        /// Raised when connection string changes.
        /// </summary>
        public event EventHandler Change;

        /// <summary>
        /// Tests database connection
        /// </summary>
        /// <param name="connection">Connection to test</param>
        public void TestConnection(IDataConnectionSupport connection)
        {
            // With no database typed, the default database is looked up, shown in the combo and
            // written into the tested connection's string; when a database is already given, the
            // connection is opened with whatever string it already holds.
            PgSqlConnectionStringBuilder builder = GetBuilderFromPage(false);
            if (string.IsNullOrEmpty(builder.Database))
            {
                if (GetFirstNonSystemDatabase(builder, false))
                {
                    cbDatabase.Text = builder.Database;
                    connection.ConnectionString = builder.ToString();
                }
            }

            // Errors from opening propagate to the caller, which reports the test result.
            connection.Open();
        }

        protected override void OnHelpRequested(HelpEventArgs e)
        {
            // F1 opens help for the selected tab's keyword, and the event counts as handled only
            // if the help could be shown.
            e.Handled = Devart.Shell.Common.Utils.MiscUtils.ShowHelpFromF1Keyword(this.HelpKeyword);

            base.OnHelpRequested(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs the base load first, then removes the design-time <Refresh...> items and fills
            // the host and user lists from the registry.
            base.OnLoad(e);

            // remove the design-time <Refresh...> items from the list
            ((ImageComboBoxWithActiveItem)this.cbDatabase).Properties.Items.Clear();
            this.LoadRecentsMRUs();
        }

        /// <summary>
        /// Gets local user name
        /// </summary>
        private string CurrentUserName
        {
            // Read lazily and cached; an empty result is not cached, so it is asked for again on
            // the next read.
            get
            {
                if (string.IsNullOrEmpty(this.localUserName))
                {
                    this.localUserName = WinUtils.GetLoggedUserName();
                }

                return this.localUserName;
            }
        }
        /// <summary>
        /// Finds the database the server connects to by default
        /// </summary>
        /// <param name="builder">builder parameters</param>
        /// <param name="search">true to search silently, without prompting the user or reporting errors</param>
        /// <returns>true, when search first database was success.</returns>
        /// <exception cref="OperationCanceledException">
        /// Thrown when the user cancels the operation
        /// </exception>
        private bool GetFirstNonSystemDatabase(PgSqlConnectionStringBuilder builder, bool search = false)
        {
            // Tells a server failure before the connection opened (reported when not searching)
            // apart from one after it (always swallowed).
            bool connectionWasOpened = false;
            string firstExistDatabaseName = null;
            // The builder has no database yet, so the server picks its default one; the database
            // the server reports becomes the connection's database.
            PgSqlConnection firstDatabaseConnection = new PgSqlConnection(builder.ConnectionString);
            try
            {
                firstDatabaseConnection.Open();
                connectionWasOpened = true;
                // In interactive mode the user confirms the empty-database warning first; a result
                // of 1, the Cancel button's index in the array, cancels the operation.
                if (!search && ServiceManager.Messages.ShowMessage(this, SR.DatabaseIsEmpty, string.Empty, "Devart.DbForge.PostgreSql.ConnectionEditorGeneral", new string[] { GlossaryRes.OkButton, GlossaryRes.CancelButton }, 0, 1, MessageIcon.Warning) == 1)
                {
                    this.cbDatabase.Select();
                    // OperationCanceledException is not caught by the PgSqlException handler, so
                    // it leaves the method after the finally block closes the connection.
                    throw new OperationCanceledException();
                }


                // Asks the open session which database it landed in.
                firstExistDatabaseName = GetDatabaseName(firstDatabaseConnection);
            }
            catch (PgSqlException exception)
            {
                // Only an interactive call whose connection never opened is turned into a
                // user-facing error; every other server error is swallowed, and the method returns
                // false.
                if (search == false && connectionWasOpened == false)
                {
                    this.cbDatabase.Select();
                    throw new MessageException(string.Format(PgSqlSR.DatabaseIsEmptyError, exception.Message));
                }
            }
            finally
            {
                // Close runs on every path, including cancellation and swallowed errors.
                firstDatabaseConnection.Close();
            }

            // The builder is changed only on success; for example, if the server reports
            // "postgres", builder.Database becomes "postgres" and true is returned.
            bool success = string.IsNullOrEmpty(firstExistDatabaseName) == false;
            if (success)
            {
                builder.Database = firstExistDatabaseName;
            }

            return success;
        }
        /// <summary>
        /// Returns the current database of the connection
        /// </summary>
        /// <returns>Database name</returns>
        private string GetDatabaseName(PgSqlConnection connection)
        {
            // Runs the server's current_database() function and returns the single text value it
            // yields.
            PgSqlCommand command = connection.CreateCommand();
            command.CommandText = "SELECT current_database()";

            using (PgSqlDataReader reader = command.ExecuteReader())
            {
                // Assumes a single row; the result of Read is not checked before reading column 0.
                reader.Read();
                return reader.GetString(0);
            }
        }
        /// <summary>
        /// Constructs the right connection name for connection.
        /// </summary>
        /// <param name="builder">Connection string builder.</param>
        /// <returns>Connection name.</returns>
        private string GetConnectionName(PgSqlConnectionStringBuilder builder)
        {
            // A name the user typed is used as is; only automatic mode builds one.
            if (!this.generateConnectionName)
            {
                return this.edConnectionName.Text;
            }

            // generate the best possible name based on what we know now
            PgSqlDataConnectionSupport support = new PgSqlDataConnectionSupport();
            // OnValidate passes null, so the name then comes from the current fields; the default
            // name is made unique against other connections, with the edited connection passed to
            // MakeUniqueName.
            support.ConnectionString = (builder ?? this.GetBuilderFromPage(false)).ToString();
            return DbForgeUtils.MakeUniqueName(this.connection, support.GetDefaultName());
        }

        private PgSqlConnectionStringBuilder GetBuilderFromPage(bool noexception = false)
        {
            // Fields common to every mode; the port is cast from the spin editor's decimal value.
            PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder
            {
                ConnectionTimeout = this.tlpAdvanced.ConnectionTimeout,
                DefaultCommandTimeout = this.tlpAdvanced.ExecutionTimeout,
                Host = this.cbHost.Text,
                IntegratedSecurity = this.chkIntegratedSecurity.Checked,
                Port = (int)this.edPort.Value,
                Unicode = this.tlpAdvanced.UseUnicode,
                UserId = this.cbUser.Text
            };

            // In silent mode the typed database is ignored and the server's default database is
            // used when it can be found, so listing databases does not depend on a database that
            // may not exist; every error from that lookup is swallowed.
            if (noexception)
            {
                try
                {
                    this.GetFirstNonSystemDatabase(builder, true);
                }
                catch
                {
                }
            }
            else
            {
                builder.Database = this.cbDatabase.Text;
            }

            // With integrated security the password box has been cleared, so the text stashed in
            // its Tag by OnIntegratedSecurityChanged is used, which is null if nothing was
            // stashed.
            string password = builder.IntegratedSecurity ? (string)edPassword.Tag : edPassword.Text;
            builder.Password = password;

            // Security Settings
            securitySettings.CopyTo(builder);

            // Additional Settings
            this.tlpAdvanced.SetAdditionalParameters(builder);

            // Security settings and advanced extras are applied last, on top of the general
            // fields.
            return builder;
        }
        /// <summary>
        /// Gets names of the server databases
        /// </summary>
        private List<string> GetDatabasesNames(bool actual = true)
        {
            // Returns this list even on a server error, so callers can get an empty or partial
            // list rather than an exception.
            List<string> databaseNames = new List<string>();

            // The wait indicator is stopped in finally on every path.
            ServiceManager.Wait.Start();
            try
            {
                // Uses the silent builder, so the typed database has no effect on which server
                // session is opened.
                string initString = this.GetBuilderFromPage(true).ToString();

                if (initString.Length == 0)
                {
                    // MessageException is not caught below, so it propagates after the wait
                    // indicator stops.
                    throw new MessageException(SR.ConnectionEditorForm_EmptyConnectionString);
                }

                PgSqlConnection conn = new PgSqlConnection(initString);
                conn.Open();

                try
                {
                    PgSqlServerInformation serverInformation = new PgSqlServerInformation();
                    serverInformation.ServerVersion = conn.ServerVersion;
                    // The database query is chosen by server version, so the version must be set
                    // before building the command.
                    PgSqlCommand command = new PgSqlCommand(MetadataSql.GetDatabasesQuery(serverInformation), conn);
                    using (PgSqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Collects the first column of each row, in the order the server
                            // returns them.
                            databaseNames.Add(reader.GetString(0));
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (PgSqlException exception)
            {
                // Server errors are reported through the shell rather than thrown.
                ServiceManager.HandleException(this, exception);
            }
            finally
            {
                ServiceManager.Wait.Stop();
            }

            return databaseNames;
        }

        /// <summary>
        /// Put builder parameters to controls
        /// </summary>
        private void PutBuilderToPage(PgSqlConnectionStringBuilder builder)
        {
            // Fills the General tab fields; setting the host text also fires OnHostChange.
            this.cbHost.Text = builder.Host;
            this.chkIntegratedSecurity.Checked = builder.IntegratedSecurity;
            this.cbUser.Text = builder.UserId;

            // The password box is filled from the builder only when saving passwords is checked at
            // this moment.
            if (this.chkSavePassword.Checked)
            {
                this.edPassword.Text = builder.Password;
            }

            // The database combo gets its presenter from the PostgreSQL provider's container
            // before its value is set.
            this.cbDatabase.Presenter = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IDatabaseComboBoxPresenter>();
            this.cbDatabase.SetValue(builder.Database);
            this.edPort.Value = builder.Port;

            this.tlpAdvanced.LoadSettings(builder);

            this.securitySettings.CopyFrom(builder);
            // The SSH save-secret flags are derived from which keys exist in the stored
            // SecurityInfo, so this.connection must already be assigned.
            this.securitySettings.SSH.AllowSavingPassphrase = this.connection.SecurityInfo.ContainsKey("SSH Passphrase");
            this.securitySettings.SSH.AllowSavingPassword = this.connection.SecurityInfo.ContainsKey("SSH Password");
            // Assigned after all changes so the Security tab shows the final view model.
            this.securitySettingsControl.Settings = this.securitySettings;
        }
        /// <summary>
        /// Loads most recently used items
        /// </summary>
        private void LoadRecentsMRUs()
        {
            // Opens the MRU key under the current user read-only; a missing key means nothing was
            // ever saved.
            using (Microsoft.Win32.RegistryKey winHklmMruRoot = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ServiceManager.Shell.GetRegistryRoot() + "MRU Lists\\"))
            {
                if (winHklmMruRoot == null)
                {
                    // An early return also skips the default host and user selection below.
                    return;
                }

                this.mruHosts.LoadFromRegistry(winHklmMruRoot, "Recent Hosts (PostgreSQL)");
                if (this.mruHosts.ItemList.Count > 0)
                {
                    // Each stored value is added only if the combo does not already list it, so
                    // repeated loads create no duplicates.
                    foreach (string value in this.mruHosts.ItemList)
                    {
                        if (this.cbHost.Properties.Items.Contains(value) == false)
                        {
                            this.cbHost.Properties.Items.Add(value);
                        }
                    }
                }

                this.mruUserNames.LoadFromRegistry(winHklmMruRoot, "Recent Users (PostgreSQL)");
                if (this.mruUserNames.ItemList.Count > 0)
                {
                    foreach (string value in this.mruUserNames.ItemList)
                    {
                        if (this.cbUser.Properties.Items.Contains(value) == false)
                        {
                            this.cbUser.Properties.Items.Add(value);
                        }
                    }
                }
            }

            // set default host (if empty)
            if (string.IsNullOrEmpty(this.cbHost.Text))
            {
                // With no host text yet, the host combo's item at index 1 is selected.
                this.cbHost.SelectedIndex = 1;
            }

            // set default user (if empty)
            if (string.IsNullOrEmpty(this.cbUser.Text))
            {
                // The same rule applies to the user combo: its item at index 1 is selected when
                // the text is empty.
                this.cbUser.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Attempt to save the host to Registry MRU list
        /// </summary>
        private void AddHostToMRUList()
        {
            // Empty hosts are never recorded.
            if (string.IsNullOrEmpty(this.cbHost.Text))
            {
                return;
            }

            this.mruHosts.AddItem(this.cbHost.Text);

            // CreateSubKey opens the key or creates it, so the first save also creates the key
            // that LoadRecentsMRUs reads.
            Microsoft.Win32.RegistryKey winHklmMruRoot = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ServiceManager.Shell.GetRegistryRoot() + "MRU Lists\\");
            if (winHklmMruRoot != null)
            {
                try
                {
                    this.mruHosts.SaveToRegistry(winHklmMruRoot, "Recent Hosts (PostgreSQL)");
                }
                finally
                {
                    // The key is closed even when writing the list fails.
                    winHklmMruRoot.Close();
                }
            }
        }
        /// <summary>
        /// Saves the username to Registry MRU list
        /// </summary>
        private void AddUserNameToMRUList()
        {
            // Works the same way as AddHostToMRUList, for the user list and its own registry
            // value.
            if (string.IsNullOrEmpty(this.cbUser.Text))
            {
                return;
            }

            this.mruUserNames.AddItem(this.cbUser.Text);

            Microsoft.Win32.RegistryKey winHklmMruRoot = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ServiceManager.Shell.GetRegistryRoot() + "MRU Lists\\");
            if (winHklmMruRoot != null)
            {
                try
                {
                    this.mruUserNames.SaveToRegistry(winHklmMruRoot, "Recent Users (PostgreSQL)");
                }
                finally
                {
                    winHklmMruRoot.Close();
                }
            }
        }

        private void OnIntegratedSecurityChanged(object sender, EventArgs e)
        {
            // Skipped in the designer, where the logged-on user lookup and state swapping are not
            // wanted.
            if (DesignMode)
            {
                return;
            }

            // One checkbox state enables or disables every credential control together.
            this.cbUser.Enabled = this.lbUser.Enabled =
                this.edPassword.Enabled = this.lbPassword.Enabled = this.chkSavePassword.Enabled =
                    !this.chkIntegratedSecurity.Checked;

            if (this.chkIntegratedSecurity.Checked)
            {
                // Stashes the typed user and password in the controls' Tags, shows the logged-on
                // user and clears the password; turning it off restores both from the Tags.
                this.cbUser.Tag = this.cbUser.Text;
                this.cbUser.Text = this.CurrentUserName;
                this.edPassword.Tag = this.edPassword.Text;
                this.edPassword.Text = string.Empty;
            }
            else
            {
                // If nothing was stashed, the Tag is null, and the cast gives a null text.
                this.cbUser.Text = (string)this.cbUser.Tag;
                this.edPassword.Text = (string)this.edPassword.Tag;
            }

            // Credentials changed, so the database list must be fetched again.
            this.cbDatabase.Initialized = false;
        }
        private void OnValidate(object sender, EventArgs e)
        {
            // Sets loadingProperties so that setting the generated name does not make OnChange
            // switch automatic naming off.
            this.loadingProperties = true;
            try
            {
                // After the host, port or database loses focus, the automatic name is rebuilt from
                // the current fields.
                if (this.generateConnectionName)
                {
                    this.edConnectionName.Text = this.GetConnectionName(null);
                }
            }
            finally
            {
                this.loadingProperties = false;
            }
        }

        private void OnChange(object sender, EventArgs e)
        {
            // Only user edits count: an empty name turns automatic naming back on, and any text
            // turns it off.
            if (!this.loadingProperties)
            {
              this.generateConnectionName = string.IsNullOrEmpty(this.edConnectionName.Text);
            }
        }

        void OnHostChange(object sender, EventArgs e)
        {
            // Keeps the typed database name while the combo is cleared, so a changed host, port,
            // user or password leads to a fresh list without losing the entry.
            string text = this.cbDatabase.Text;
            this.cbDatabase.Clear();
            this.cbDatabase.SetValue(text);
        }
        #region Help events
        private void AdvancedHelpRequested(object sender, HelpEventArgs e)
        {
            // Marking the event handled keeps it from travelling on to the parent controls, so
            // only this tab's topic is shown.
            ServiceManager.Help.ShowHelpFromF1Keyword("Devart.DbForge.PostgreSql.ConnectionEditorAdvanced");
            e.Handled = true;
        }

        private void GeneralHelpRequested(object sender, HelpEventArgs e)
        {
            // Opens the General tab's help topic and marks the event handled.
            ServiceManager.Help.ShowHelpFromF1Keyword("Devart.DbForge.PostgreSql.ConnectionEditorGeneral");
            e.Handled = true;
        }

        private void SecurityHelpRequested(object sender, HelpEventArgs e)
        {
            // Opens the Security tab's help topic and marks the event handled.
            ServiceManager.Help.ShowHelpFromF1Keyword("Devart.DbForge.PostgreSql.ConnectionEditorSecurity");
            e.Handled = true;
        }
        #endregion
    }
}
