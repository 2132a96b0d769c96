/*
 * A dialog with a header image, an icon, a title and a message, and deactivate and close buttons.
 * A model object drives its content. The constructor builds the controls and replaces their texts
 * with TrialRes resources. It then assigns the model, which binds control properties to model
 * properties and registers the form as the model's View. ShowWaitIndicator and HideWaitIndicator
 * swap the message panel for a centred wait control. The model decides whether the form may close,
 * and the deactivate button runs a command object the model supplies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Devart.Shell.Controls;
using StringLookup = StringResources.StringLookup;
using DeactivationModel = WJb33IsWycwM4VclVj8.DeactivationModel;

namespace Deactivation
{
    class DeactivationForm : SizeableDialog
    {
        #region Fields

        /// <summary>
        /// Backing field for Model. OnClosing and btnDeactivate_Click read it directly, so they
        /// need a model assigned first.
        /// </summary>
        private DeactivationModel model;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel buttonsPanel;
        private TableLayoutPanel contentPanel;
        private WaitControl waitControl;
        private PictureBox picHeader;
        private SimpleButton btnDeactivate;
        private SimpleButton btnClose;
        private TableLayoutPanel messagePanel;
        private LabelControl lbTitle;
        private LabelControl lbText;
        private PictureBox picIcon;

        #endregion Fields

        #region Initialization

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DeactivationForm(DeactivationModel deactivationModel)
        {
            InitializeComponent();
            // This runs after InitializeComponent, so its resource texts replace the texts set
            // there.
            ApplyResources();

            // Giving the wait control the form's background makes it blend into the dialog.
            waitControl.BackColor = BackColor;


            // The model is assigned last because its setter uses picHeader, picIcon and the
            // labels, which exist only after InitializeComponent.
            Model = deactivationModel;
            Model.View = this;
        }

        #endregion Initialization


        #region Properties

        private DeactivationModel Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return model;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                model = value;
                // picHeader's image is replaced only when the model returns one; a null result
                // leaves the image unchanged.
                Image image = model.hjAPMfCGnu();
                if (image != null)
                {
                    picHeader.Image = image;
                }
                // The setter adds new bindings each time it runs, and WinForms rejects a second
                // binding to the same control property. The setter should therefore run once per
                // form. lbTitle binds the same control property as lbText, but to a different
                // model member.
                picIcon.DataBindings.Add(StringLookup.ItSw0XSWk0(13728), model, StringLookup.ItSw0XSWk0(13728));
                lbText.DataBindings.Add(StringLookup.ItSw0XSWk0(4160), model, StringLookup.ItSw0XSWk0(4160));
                lbTitle.DataBindings.Add(StringLookup.ItSw0XSWk0(4160), model, StringLookup.ItSw0XSWk0(25022));
                btnDeactivate.DataBindings.Add(StringLookup.ItSw0XSWk0(25036), model, StringLookup.ItSw0XSWk0(25054));
            }
        }

        #endregion Properties

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowWaitIndicator()
        {
            messagePanel.Visible = false;

            // The control is centred on the form's outer Width, not its client area. For example,
            // a Width of 440 and a control width of 53 gives Left = (440 - 53) / 2 = 193.
            waitControl.Left = (Width - waitControl.Width) / 2;
            // The vertical centre is raised by 32 pixels.
            waitControl.Top = (Height - waitControl.Height) / 2 - 32;
            waitControl.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HideWaitIndicator()
        {
            waitControl.Visible = false;
            messagePanel.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnClosing(CancelEventArgs e)
        {
            // The model's answer decides whether closing goes ahead; true keeps the dialog open.
            e.Cancel = model.lvbPeyZWqt();
            base.OnClosing(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDeactivate_Click(object sender, EventArgs e)
        {
            // The command from the model runs with a null parameter.
            model.rX6PQEfqmq().Execute(null);
        }


        #endregion Methods

        #region Disposal

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposal

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.buttonsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeactivate = new DevExpress.XtraEditors.SimpleButton();
            this.waitControl = new Devart.Shell.Controls.WaitControl();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.contentPanel = new System.Windows.Forms.TableLayoutPanel();
            this.messagePanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbText = new DevExpress.XtraEditors.LabelControl();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.buttonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            this.contentPanel.SuspendLayout();
            this.messagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.AutoSize = true;
            this.buttonsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonsPanel.ColumnCount = 3;
            this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonsPanel.Controls.Add(this.btnClose, 2, 0);
            this.buttonsPanel.Controls.Add(this.btnDeactivate, 0, 0);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Location = new System.Drawing.Point(24, 475);
            this.buttonsPanel.Name = StringLookup.ItSw0XSWk0(24692);
            this.buttonsPanel.RowCount = 1;
            this.buttonsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonsPanel.Size = new System.Drawing.Size(368, 38);
            this.buttonsPanel.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.Font = new System.Drawing.Font(StringLookup.ItSw0XSWk0(18114), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(268, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = StringLookup.ItSw0XSWk0(25092);
            this.btnClose.Size = new System.Drawing.Size(100, 38);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = StringLookup.ItSw0XSWk0(25112);
            // 
            // btnDeactivate
            // 
            this.btnDeactivate.Appearance.Font = new System.Drawing.Font(StringLookup.ItSw0XSWk0(18114), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDeactivate.Appearance.Options.UseFont = true;
            this.btnDeactivate.Location = new System.Drawing.Point(0, 0);
            this.btnDeactivate.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.btnDeactivate.Name = StringLookup.ItSw0XSWk0(25128);
            this.btnDeactivate.Size = new System.Drawing.Size(100, 38);
            this.btnDeactivate.TabIndex = 3;
            this.btnDeactivate.Text = StringLookup.ItSw0XSWk0(25158);
            this.btnDeactivate.Click += new System.EventHandler(this.btnDeactivate_Click);
            // 
            // waitControl
            // 
            this.waitControl.Active = false;
            this.waitControl.AutoSize = true;
            this.waitControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.waitControl.Caption = "";
            this.waitControl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.waitControl.Description = "";
            this.waitControl.DrawBorder = false;
            this.waitControl.Location = new System.Drawing.Point(17, 232);
            this.waitControl.Margin = new System.Windows.Forms.Padding(0);
            this.waitControl.Name = StringLookup.ItSw0XSWk0(25184);
            this.waitControl.Padding = new System.Windows.Forms.Padding(1);
            this.waitControl.Size = new System.Drawing.Size(53, 40);
            this.waitControl.TabIndex = 5;
            this.waitControl.Visible = false;
            // 
            // picHeader
            // 
            this.picHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.picHeader.Location = new System.Drawing.Point(24, 0);
            this.picHeader.Margin = new System.Windows.Forms.Padding(0);
            this.picHeader.Name = StringLookup.ItSw0XSWk0(24840);
            this.picHeader.Size = new System.Drawing.Size(368, 96);
            this.picHeader.TabIndex = 5;
            this.picHeader.TabStop = false;
            // 
            // contentPanel
            // 
            this.contentPanel.ColumnCount = 1;
            this.contentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentPanel.Controls.Add(this.messagePanel, 0, 1);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(24, 96);
            this.contentPanel.Name = StringLookup.ItSw0XSWk0(24082);
            this.contentPanel.RowCount = 2;
            this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.contentPanel.Size = new System.Drawing.Size(368, 379);
            this.contentPanel.TabIndex = 5;
            // 
            // messagePanel
            // 
            this.messagePanel.AutoSize = true;
            this.messagePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.messagePanel.ColumnCount = 2;
            this.messagePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.messagePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.messagePanel.Controls.Add(this.lbTitle, 1, 0);
            this.messagePanel.Controls.Add(this.lbText, 1, 1);
            this.messagePanel.Controls.Add(this.picIcon, 0, 0);
            this.messagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.messagePanel.Location = new System.Drawing.Point(24, 52);
            this.messagePanel.Margin = new System.Windows.Forms.Padding(24, 0, 24, 0);
            this.messagePanel.Name = StringLookup.ItSw0XSWk0(24856);
            this.messagePanel.RowCount = 2;
            this.messagePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.messagePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.messagePanel.Size = new System.Drawing.Size(320, 67);
            this.messagePanel.TabIndex = 7;
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTitle.Appearance.Font = new System.Drawing.Font(StringLookup.ItSw0XSWk0(18114), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbTitle.Location = new System.Drawing.Point(28, 0);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbTitle.Name = StringLookup.ItSw0XSWk0(13564);
            this.lbTitle.Size = new System.Drawing.Size(157, 23);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = StringLookup.ItSw0XSWk0(25210);
            // 
            // lbText
            // 
            this.lbText.AllowHtmlString = true;
            this.lbText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbText.Location = new System.Drawing.Point(28, 28);
            this.lbText.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lbText.Name = StringLookup.ItSw0XSWk0(24914);
            this.lbText.Size = new System.Drawing.Size(292, 39);
            this.lbText.TabIndex = 1;
            this.lbText.Text = StringLookup.ItSw0XSWk0(25250);
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(0, 0);
            this.picIcon.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.picIcon.Name = StringLookup.ItSw0XSWk0(24930);
            this.picIcon.Size = new System.Drawing.Size(24, 24);
            this.picIcon.TabIndex = 2;
            this.picIcon.TabStop = false;
            // 
            // DeactivationForm
            // 
            this.AcceptButton = this.btnClose;
            this.Appearance.Font = new System.Drawing.Font(StringLookup.ItSw0XSWk0(18114), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(416, 537);
            this.Controls.Add(this.waitControl);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.picHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = StringLookup.ItSw0XSWk0(25532);
            this.Padding = new System.Windows.Forms.Padding(24, 0, 24, 24);
            this.Text = StringLookup.ItSw0XSWk0(25210);
            this.buttonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.messagePanel.ResumeLayout(false);
            this.messagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyResources()
        {
            // These resource texts replace the designer texts set in InitializeComponent.
            btnClose.Text = Devart.DbForge.TrialRes.DeactivationForm_btnClose_Text;
            btnDeactivate.Text = Devart.DbForge.TrialRes.DeactivationForm_btnDeactivate_Text;
            Text = Devart.DbForge.TrialRes.DeactivationForm_this_Text;
            lbTitle.Text = Devart.DbForge.TrialRes.DeactivationForm_lbTitle_Text;
            lbText.Text = Devart.DbForge.TrialRes.DeactivationForm_lbText_Text;
        }
    }
}
