/*
 * Shows a dialog that takes a new name for a database object and passes the rename to an
 * IDbObjectEditHelper resolved from the container. The constructor resolves the name converter,
 * builds the controls and applies resource captions. It then fills the read-only owner box, the
 * read-only old-name box and the editable new-name box, using the object's name as normalized by
 * the converter with quotes added and keywords uppercased. Each change to the new name enables OK
 * only when it differs from the stored old name. OK strips the quotes and runs the rename.
 */
using System;
using System.Windows.Forms;
using Devart.Shell;
using Devart.DbForge.Utils;

namespace Devart.DbForge
{
    /// <summary>
    /// Form of renaming of a database object
    /// </summary>
    public class ObjectRefactorRenameForm
        : Devart.Shell.Controls.SizeableDialog
    {
        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;

        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.LabelControl lbNewName;
        private DevExpress.XtraEditors.TextEdit edLocation;
        private DevExpress.XtraEditors.TextEdit edRename;
        private DevExpress.XtraEditors.LabelControl lbLocation;
        private ISchemaObjectNameConverter nameConverter;
        /// <summary>
        /// Normalized original name. It is the baseline that OnText_Changed compares against to
        /// decide whether OK is enabled.
        /// </summary>
        private string oldName;
        private DevExpress.XtraEditors.LabelControl lbOldName;
        private DevExpress.XtraEditors.TextEdit edOldName;
        private DevExpress.XtraEditors.CheckEdit chkAllDatabases;
        string nameToCompare;
        private IDbObject dbObject;
        private IIocContainer container;

        /// <summary>
        /// InitializeComponent must run before any control text is set, because it creates the
        /// controls.
        /// </summary>
        public ObjectRefactorRenameForm(IIocContainer container, IDbObject dbObject)
        {
            this.container = container;
            this.nameConverter = container.Resolve<ISchemaObjectNameConverter>();

            this.InitializeComponent();

            this.InitializeBindings();

            this.dbObject = dbObject;

            this.edLocation.Text = this.dbObject.Owner;

            // The chained assignment runs right to left, so oldName is set before edRename.Text
            // raises EditValueChanged. The handler then compares the name with itself.
            this.edOldName.Text = this.edRename.Text = this.oldName = this.nameConverter.Validate(
                this.dbObject.Name,
                ValidateOptions.AddQuotes |
                ValidateOptions.UppercaseKeywords);

            this.btOk.Text = GlossaryRes.OkButton;
            this.btCancel.Text = GlossaryRes.CancelButton;
        }

        #region Methods

        private void Rename()
        {
            IDbObjectEditHelper renameObjectEditHelper = this.container.Resolve<IDbObjectEditHelper>();

            // The edit box holds the quoted form, so the quotes are removed before RenameObject is
            // called. The third argument is always false here.
            string name = this.nameConverter.ClearQuotes(this.edRename.Text);
            bool searchInOtherDatabases = this.chkAllDatabases.Checked;
            renameObjectEditHelper.RenameObject(this.dbObject, name, false, searchInOtherDatabases);

            // This is reached only if RenameObject returns. If it throws, DialogResult stays
            // unset.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Overwrites the designer's default captions with resource strings.
        /// </summary>
        private void InitializeBindings()
        {
            this.chkAllDatabases.Properties.Caption = DbEditorsRes.ObjectRefactorRenameForm_chkAllDatabases_Properties_Caption;
            this.lbNewName.Text = DbEditorsRes.ObjectRefactorRenameForm_lbNewName_Text;
            this.lbLocation.Text = DbEditorsRes.ObjectRefactorRenameForm_lbLocation_Text;
            this.Text = DbEditorsRes.ObjectRefactorRenameForm_this_Text;
            this.lbOldName.Text = DbEditorsRes.ObjectRefactorRenameForm_lbOldName_Text;
        }

        #endregion

        protected override string HelpKeyword
        {
            get { return DbHelpKeywords.DbRefactoringRenameDialog; }
        }

        #region Control evetns handler methods
        /// <summary>
        /// Both edRename and edOldName raise this handler. Retyping the original name disables OK
        /// again.
        /// </summary>
        private void OnText_Changed(object sender, EventArgs e)
        {
            this.nameToCompare = this.nameConverter.Validate(
                this.edRename.Text,
                ValidateOptions.AddQuotes |
                ValidateOptions.UppercaseKeywords);
            this.btOk.Enabled = (this.nameConverter.Compare(
                this.nameToCompare,
                this.oldName,
                ValidateOptions.AddQuotes |
                ValidateOptions.UppercaseKeywords) != 0);
        }

        private void OnOk_Click(object sender, EventArgs e)
        {
            this.Rename();
        }
        #endregion Control events handler methods

        #region Windows Form Designer generated code

        /// <summary>
        /// OK starts disabled and is the AcceptButton, so Enter does nothing until the name
        /// differs.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkAllDatabases = new DevExpress.XtraEditors.CheckEdit();
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lbNewName = new DevExpress.XtraEditors.LabelControl();
            this.edLocation = new DevExpress.XtraEditors.TextEdit();
            this.edRename = new DevExpress.XtraEditors.TextEdit();
            this.lbLocation = new DevExpress.XtraEditors.LabelControl();
            this.lbOldName = new DevExpress.XtraEditors.LabelControl();
            this.edOldName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDatabases.Properties)).BeginInit();
            this.tlpLayout.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOldName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAllDatabases
            // 
            this.chkAllDatabases.Location = new System.Drawing.Point(8, 143);
            this.chkAllDatabases.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.chkAllDatabases.Name = "chkAllDatabases";
            this.chkAllDatabases.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.chkAllDatabases.Properties.AutoWidth = true;
            this.chkAllDatabases.Properties.Caption = "<b>Search dependencies</b> in &all databases";
            this.chkAllDatabases.Size = new System.Drawing.Size(219, 19);
            this.chkAllDatabases.TabIndex = 4;
            // 
            // tlpLayout
            // 
            this.tlpLayout.AutoSize = true;
            this.tlpLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpLayout.ColumnCount = 1;
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Controls.Add(this.tlpButtons, 0, 7);
            this.tlpLayout.Controls.Add(this.chkAllDatabases, 0, 6);
            this.tlpLayout.Controls.Add(this.lbNewName, 0, 0);
            this.tlpLayout.Controls.Add(this.edLocation, 0, 5);
            this.tlpLayout.Controls.Add(this.edRename, 0, 1);
            this.tlpLayout.Controls.Add(this.lbLocation, 0, 4);
            this.tlpLayout.Controls.Add(this.lbOldName, 0, 2);
            this.tlpLayout.Controls.Add(this.edOldName, 0, 3);
            this.tlpLayout.Location = new System.Drawing.Point(0, 0);
            this.tlpLayout.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.Padding = new System.Windows.Forms.Padding(8);
            this.tlpLayout.RowCount = 8;
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayout.Size = new System.Drawing.Size(373, 209);
            this.tlpLayout.TabIndex = 14;
            // 
            // tlpButtons
            // 
            this.tlpButtons.AutoSize = true;
            this.tlpButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpButtons.ColumnCount = 2;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpButtons.Controls.Add(this.btOk, 0, 0);
            this.tlpButtons.Controls.Add(this.btCancel, 1, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(8, 178);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Size = new System.Drawing.Size(357, 23);
            this.tlpButtons.TabIndex = 14;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Enabled = false;
            this.btOk.Location = new System.Drawing.Point(199, 0);
            this.btOk.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 11;
            this.btOk.Click += new System.EventHandler(this.OnOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(282, 0);
            this.btCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 12;
            // 
            // lbNewName
            // 
            this.lbNewName.AllowHtmlString = true;
            this.lbNewName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbNewName.Location = new System.Drawing.Point(11, 8);
            this.lbNewName.Margin = new System.Windows.Forms.Padding(3, 0, 0, 4);
            this.lbNewName.Name = "lbNewName";
            this.lbNewName.Size = new System.Drawing.Size(56, 13);
            this.lbNewName.TabIndex = 1;
            this.lbNewName.Text = "<b>&New</b> name:";
            // 
            // edLocation
            // 
            this.edLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edLocation.Location = new System.Drawing.Point(8, 115);
            this.edLocation.Margin = new System.Windows.Forms.Padding(0);
            this.edLocation.Name = "edLocation";
            this.edLocation.Properties.ReadOnly = true;
            this.edLocation.Size = new System.Drawing.Size(357, 20);
            this.edLocation.TabIndex = 3;
            // 
            // edRename
            // 
            this.edRename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edRename.Location = new System.Drawing.Point(8, 25);
            this.edRename.Margin = new System.Windows.Forms.Padding(0);
            this.edRename.Name = "edRename";
            this.edRename.Size = new System.Drawing.Size(357, 20);
            this.edRename.TabIndex = 2;
            this.edRename.EditValueChanged += new System.EventHandler(this.OnText_Changed);
            // 
            // lbLocation
            // 
            this.lbLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbLocation.Location = new System.Drawing.Point(11, 98);
            this.lbLocation.Margin = new System.Windows.Forms.Padding(3, 8, 0, 4);
            this.lbLocation.Name = "lbLocation";
            this.lbLocation.Size = new System.Drawing.Size(44, 13);
            this.lbLocation.TabIndex = 2;
            this.lbLocation.Text = "Location:";
            // 
            // lbOldName
            // 
            this.lbOldName.AllowHtmlString = true;
            this.lbOldName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbOldName.Location = new System.Drawing.Point(11, 53);
            this.lbOldName.Margin = new System.Windows.Forms.Padding(3, 8, 0, 4);
            this.lbOldName.Name = "lbOldName";
            this.lbOldName.Size = new System.Drawing.Size(49, 13);
            this.lbOldName.TabIndex = 0;
            this.lbOldName.Text = "Old name:";
            // 
            // edOldName
            // 
            this.edOldName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edOldName.Location = new System.Drawing.Point(8, 70);
            this.edOldName.Margin = new System.Windows.Forms.Padding(0);
            this.edOldName.Name = "edOldName";
            this.edOldName.Properties.ReadOnly = true;
            this.edOldName.Size = new System.Drawing.Size(357, 20);
            this.edOldName.TabIndex = 1;
            this.edOldName.EditValueChanged += new System.EventHandler(this.OnText_Changed);
            // 
            // ObjectRefactorRenameForm
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(373, 210);
            this.Controls.Add(this.tlpLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ObjectRefactorRenameForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Rename";
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDatabases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDatabases)).EndInit();
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edOldName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
