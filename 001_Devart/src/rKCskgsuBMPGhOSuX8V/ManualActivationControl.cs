/*
 * A manual activation panel: a two-column table holds a hyperlink label, a read-only request text
 * box, three buttons and a step label, and the button texts and tooltips are then replaced from
 * localized resources. Setting ViewModel binds the text box to the view model. Each button click
 * runs one view model command with a null parameter, so ViewModel must be set before any click.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace rKCskgsuBMPGhOSuX8V
{
	class ManualActivationControl : ScalableControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		private I1K1KWseEMitAUmQhfZ.ActivationViewModel viewModel;

		public ManualActivationControl()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, because it overwrites the texts the designer
			// assigns there; in the other order the hard-coded English texts would stay.
			this.LocalizeForm();
		}

		/// <summary>
		/// View model.
		/// </summary>
		public I1K1KWseEMitAUmQhfZ.ActivationViewModel ViewModel
		{
			get
			{
				return this.viewModel;
			}
			set
			{
				// Assigning the same instance again is skipped, so repeated sets of one view model
				// add no extra binding.
				if (this.viewModel != value)
				{
					this.viewModel = value;
					// The text box is read-only, so this binding only shows the view model's
					// value.
					requestTextBox.DataBindings.Add(StringResources.StringLookup.ItSw0XSWk0(4160), this.viewModel, StringResources.StringLookup.ItSw0XSWk0(27458));
				}
			}
		}

		void pasteFromClipboardButton_Click(object sender, EventArgs e)
		{
			this.viewModel.xLXP6RVVRu().Execute(null);
		}

		void saveToFileButton_Click(object sender, EventArgs e)
		{
			this.viewModel.MngPoE7ASR().Execute(null);
		}

		void loadFromFileButton_Click(object sender, EventArgs e)
		{
			this.viewModel.X6XPkAu3ho().Execute(null);
		}

		/// <summary>
		/// The link label's anchor comes from its designer HTML text, which LocalizeForm leaves
		/// unchanged.
		/// </summary>
		void activationLinkLabel_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
		{
			MiscUtils.OpenLinkNewWindow(e.Link);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not from a finalizer.
			if (disposing && (this.components != null))
				this.components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualActivationControl));
			this.layoutMain = new System.Windows.Forms.TableLayoutPanel();
			this.activationLinkLabel = new DevExpress.XtraEditors.LabelControl();
			this.requestTextBox = new DevExpress.XtraEditors.MemoEdit();
			this.step2Label = new DevExpress.XtraEditors.LabelControl();
			this.pasteFromClipboardButton = new DevExpress.XtraEditors.SimpleButton();
			this.saveToFileButton = new DevExpress.XtraEditors.SimpleButton();
			this.loadFromFileButton = new DevExpress.XtraEditors.SimpleButton();
			this.layoutMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.requestTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.requestTextBox.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutMain
			// 
			this.layoutMain.AutoSize = true;
			this.layoutMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.layoutMain.ColumnCount = 2;
			this.layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutMain.Controls.Add(this.activationLinkLabel, 0, 0);
			this.layoutMain.Controls.Add(this.requestTextBox, 0, 1);
			this.layoutMain.Controls.Add(this.step2Label, 0, 3);
			this.layoutMain.Controls.Add(this.pasteFromClipboardButton, 0, 2);
			this.layoutMain.Controls.Add(this.saveToFileButton, 1, 2);
			this.layoutMain.Controls.Add(this.loadFromFileButton, 0, 4);
			this.layoutMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutMain.Location = new System.Drawing.Point(0, 0);
			this.layoutMain.Name = "layoutMain";
			this.layoutMain.RowCount = 5;
			this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutMain.Size = new System.Drawing.Size(320, 267);
			this.layoutMain.TabIndex = 0;
			// 
			// label1
			// 
			this.activationLinkLabel.AllowHtmlString = true;
			this.activationLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.activationLinkLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.activationLinkLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.layoutMain.SetColumnSpan(this.activationLinkLabel, 2);
			this.activationLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.activationLinkLabel.Location = new System.Drawing.Point(0, 0);
			this.activationLinkLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.activationLinkLabel.Name = "label1";
			this.activationLinkLabel.Size = new System.Drawing.Size(320, 26);
			this.activationLinkLabel.TabIndex = 0;
			this.activationLinkLabel.Text = "<a href=\"https://licensing.example/LicenseUtility.aspx?downloadId=dbforge-pg-" +
    "trialversion\">https://licensing.example/LicenseUtility.aspx?downloadId=dbfor" +
    "ge-pg-trialversion</a>";
			this.activationLinkLabel.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.activationLinkLabel_HyperlinkClick);
			// 
			// textBox1
			// 
			this.layoutMain.SetColumnSpan(this.requestTextBox, 2);
			this.requestTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.requestTextBox.EditValue = resources.GetString("textBox1.EditValue");
			this.requestTextBox.Location = new System.Drawing.Point(0, 34);
			this.requestTextBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.requestTextBox.Name = "textBox1";
			this.requestTextBox.Properties.ReadOnly = true;
			this.requestTextBox.Size = new System.Drawing.Size(320, 130);
			this.requestTextBox.TabIndex = 1;
			this.requestTextBox.UseOptimizedRendering = true;
			// 
			// label2
			// 
			this.step2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.step2Label.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.step2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.layoutMain.SetColumnSpan(this.step2Label, 2);
			this.step2Label.Location = new System.Drawing.Point(0, 223);
			this.step2Label.Margin = new System.Windows.Forms.Padding(0, 32, 0, 8);
			this.step2Label.Name = "label2";
			this.step2Label.Size = new System.Drawing.Size(320, 13);
			this.step2Label.TabIndex = 0;
			this.step2Label.Text = "Step 2. Load the received license file.";
			// 
			// pasteFromClipboardButton
			// 
			this.pasteFromClipboardButton.Location = new System.Drawing.Point(0, 168);
			this.pasteFromClipboardButton.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.pasteFromClipboardButton.Name = "pasteFromClipboardButton";
			this.pasteFromClipboardButton.Size = new System.Drawing.Size(120, 23);
			this.pasteFromClipboardButton.TabIndex = 2;
			this.pasteFromClipboardButton.Text = "Paste from clipboard";
			this.pasteFromClipboardButton.ToolTip = "Paste your license file from clipboard";
			this.pasteFromClipboardButton.Click += new System.EventHandler(this.pasteFromClipboardButton_Click);
			// 
			// saveToFileButton
			// 
			this.saveToFileButton.Location = new System.Drawing.Point(124, 168);
			this.saveToFileButton.Margin = new System.Windows.Forms.Padding(0);
			this.saveToFileButton.Name = "saveToFileButton";
			this.saveToFileButton.Size = new System.Drawing.Size(120, 23);
			this.saveToFileButton.TabIndex = 2;
			this.saveToFileButton.Text = "Save to file...";
			this.saveToFileButton.ToolTip = "Save your license request to a file";
			this.saveToFileButton.Click += new System.EventHandler(this.saveToFileButton_Click);
			// 
			// loadFromFileButton
			// 
			this.loadFromFileButton.Location = new System.Drawing.Point(0, 244);
			this.loadFromFileButton.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.loadFromFileButton.Name = "loadFromFileButton";
			this.loadFromFileButton.Size = new System.Drawing.Size(120, 23);
			this.loadFromFileButton.TabIndex = 2;
			this.loadFromFileButton.Text = "Load from file...";
			this.loadFromFileButton.ToolTip = "Load your license file from a file";
			this.loadFromFileButton.Click += new System.EventHandler(this.loadFromFileButton_Click);
			// 
			// ManualActivationControl
			// 
			this.Controls.Add(this.layoutMain);
			this.Name = "ManualActivationControl";
			this.Size = new System.Drawing.Size(320, 273);
			this.layoutMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.requestTextBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.requestTextBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private TableLayoutPanel layoutMain;
		private LabelControl activationLinkLabel;
		private MemoEdit requestTextBox;
		private LabelControl step2Label;
		private SimpleButton pasteFromClipboardButton;
		private SimpleButton saveToFileButton;
		private SimpleButton loadFromFileButton;

		/// <summary>
		/// Only the three buttons and the step label are localized.
		/// </summary>
		void LocalizeForm()
		{
			this.loadFromFileButton.Text = Devart.DbForge.TrialRes.ManualActivationControl_btLoad_Text;
			this.saveToFileButton.Text = Devart.DbForge.TrialRes.ManualActivationControl_btSave_Text;
			this.pasteFromClipboardButton.Text = Devart.DbForge.TrialRes.ManualActivationControl_btCopy_Text;
			this.step2Label.Text = Devart.DbForge.TrialRes.ManualActivationControl_lbStep2_Text;
			this.pasteFromClipboardButton.ToolTip = Devart.DbForge.TrialRes.ManualActivationControl_btCopy_ToolTip;
			this.saveToFileButton.ToolTip = Devart.DbForge.TrialRes.ManualActivationControl_btSave_ToolTip;
			this.loadFromFileButton.ToolTip = Devart.DbForge.TrialRes.ManualActivationControl_btLoad_ToolTip;
		}
	}
}
