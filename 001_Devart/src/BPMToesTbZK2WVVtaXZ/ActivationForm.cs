/*
 * Runs a dialog where the user enters a license key and starts activation, while a presenter
 * object holds the state and the commands. The constructor builds the controls, replaces some
 * texts with localized ones, binds the controls to presenter properties and registers the form as
 * the presenter's view. Button and panel clicks only forward to presenter commands. The wait
 * methods swap the content for a centered wait control. On closing, the presenter can block the
 * close, and the dialog result depends on whether the continue panel is showing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using hcBqivsd6aS75TNYCy6;
using mn0mSKslTNCBHsV6daR;
using DevExpress.XtraEditors;

namespace BPMToesTbZK2WVVtaXZ {
    internal class ActivationForm :  Devart.Shell.Controls.SizeableDialog{
			[MethodImpl(MethodImplOptions.NoInlining)]
	        public ActivationForm(ActivationPresenter c)
	        {
	            // InitializeComponent must run first, since ApplyLocalizedText overwrites the
	            // texts it sets and SetPresenter binds to the controls it creates.
	            this.InitializeComponent();
	            this.ApplyLocalizedText();
				this.SetPresenter(c);
		        c.View = (this);
		        // The wait control takes the form's background color so that it does not show as a
		        // separate box.
		        this.waitControl.BackColor = ((Control) this).BackColor;
		        this.infoPanel.ViewModel = this.GetPresenter().GetInfoViewModel();
		        PihO7Ys8D7cLVQroMGj.EvaluationPresenter.Attach(this);
	        }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    protected override void Dispose(bool c)
		    {
		    	if (c) {
		    		if (components != null) {
		    			components.Dispose();
		    		}
		    		
		    		// The presenter is disposed with the form and the field is nulled, so a second
		    		// Dispose(true) skips it.
		    		if (presenter != null) {
		    			presenter.Dispose();
		    			presenter = null;
		    		}
		    	}
		    	
		    	base.Dispose(c);
		    }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    private ActivationPresenter GetPresenter()
		    {
		    	return presenter;
		    }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    private void SetPresenter(ActivationPresenter c)
		    {
		    	presenter = c;
		    	
		        // Without a logo from the presenter, the picture box keeps no image.
		        if (presenter.GetLogo() != null) {
		            this.pictureLogo.Image = presenter.GetLogo();
		        }

		        // OnPropertyChanged pushes each keystroke into the presenter. The other bindings
		        // use the overload with the default update mode.
		        this.licenseKeyBox.LicenseNumber.DataBindings.Add(StringResources
					.StringLookup.GetString(4160)
					, presenter, StringResources.StringLookup.GetString(23942)
					, false, DataSourceUpdateMode.OnPropertyChanged);

		        this.continuePanel.DataBindings.Add(StringResources.StringLookup.GetString(28884),
		            presenter, StringResources.StringLookup.GetString(28902));
		        this.continuePanel.DataBindings.Add(StringResources.StringLookup.GetString(28956),
		            presenter, StringResources.StringLookup.GetString(28968));
		        this.continuePanel.DataBindings.Add(StringResources.StringLookup.GetString(26282),
		            presenter, StringResources.StringLookup.GetString(29016));
		        this.continuePanel.DataBindings.Add(StringResources.StringLookup.GetString(29066),
		            presenter, StringResources.StringLookup.GetString(29082));
		        this.continuePanel.DataBindings.Add(StringResources.StringLookup.GetString(29134),
		            presenter, StringResources.StringLookup.GetString(29160));
		        this.actionPanel.DataBindings.Add(StringResources.StringLookup.GetString(28884),
		            presenter, StringResources.StringLookup.GetString(29222));
		        this.infoPanel.DataBindings.Add(StringResources.StringLookup.GetString(28884),
		            presenter, StringResources.StringLookup.GetString(29250));
		        this.actionPanel.DataBindings.Add(StringResources.StringLookup.GetString(29300),
		            presenter, StringResources.StringLookup.GetString(29322));
		        this.actionPanel.DataBindings.Add(StringResources.StringLookup.GetString(29250),
		            presenter, StringResources.StringLookup.GetString(29336));
		        this.btnActivate.DataBindings.Add(StringResources.StringLookup.GetString(25036),
		            presenter, StringResources.StringLookup.GetString(29378));
		    }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    public void ShowWaitState()
		    {
		        this.btnActivate.Visible = false;
		        this.licenseKeyBox.Visible = false;
		        this.continuePanel.Visible = false;
		        this.actionPanel.Visible = false;
		        this.infoPanel.Visible = false;
					// Width and Height are the outer form size, so with Width 432 and a control 53
					// wide, Left = (432 - 53) / 2 = 189 by integer division. Top is then raised 32
					// pixels above center.
					this.waitControl.Left = (this.Width - this.waitControl.Width) / 2;
					this.waitControl.Top = (this.Height - this.waitControl.Height) / 2 - 32;
		        this.waitControl.Visible = true;}

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    public void HideWaitState()
		    {
		        // The panels hidden by ShowWaitState are not shown again here.
		        this.waitControl.Visible = false;
		    }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    protected override void OnShown(EventArgs c)
		    {
		        base.OnShown(c);
		        // The presenter is told only after base.OnShown has raised the Shown event.
		        this.presenter.OnViewShown();
		    }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    protected override void OnClosing(CancelEventArgs c)
		    {
		        // If the presenter blocks the close, the DialogResult is left unchanged.
		        c.Cancel = this.presenter.IsClosingBlocked();

		        if (!c.Cancel)
		        {
		            if (this.continuePanel.Visible) {
		                DialogResult = DialogResult.OK;
		            }
		            else {
		                DialogResult = DialogResult.Cancel;
		            }
		        }

		        // The base call comes last, so Closing handlers see the Cancel flag and the result
		        // already set.
		        base.OnClosing(c);
		    }

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    private void OnActivateClick(object c, EventArgs e)
			{
				// An empty key shows an error and refocuses the box without running the command. A
				// key of only spaces still passes.
				if (string.IsNullOrEmpty(this.licenseKeyBox.LicenseNumber.Text)) {
					this.licenseKeyBox.ShowError(Devart.DbForge.StudioSR.EnterActivationKey);
					this.licenseKeyBox.LicenseNumber.Focus();
                    return;
				}

				// The presenter commands take no parameter, so null is passed.
				this.GetPresenter().GetActivateCommand().Execute(null);
			}

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    private void OnActionClick(object c, EventArgs e)
			{
				this.GetPresenter().GetActionCommand().Execute(null);
			}

		    [MethodImpl(MethodImplOptions.NoInlining)]
		    private void OnRequestKeyClick(object c, EventArgs e)
			{
				this.GetPresenter().GetRequestKeyCommand().Execute(null);
			}

		/// <summary>
		/// The form docks its controls from the last added to the first. pictureLogo takes the top,
		/// buttonsPanel the bottom, and contentPanel fills what is left.
		/// </summary>
		private void InitializeComponent() {
			this.buttonsPanel = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
			this.waitControl = new Devart.Shell.Controls.WaitControl();
			this.pictureLogo = new System.Windows.Forms.PictureBox();
			this.contentPanel = new System.Windows.Forms.TableLayoutPanel();
			this.actionPanel = new cfZjwlsmlywrqN0lpcr.ActionPanel();
			this.continuePanel = new kwchQfsUl6qKNQjAgB2.ContinuePanel();
			this.infoPanel = new rKCskgsuBMPGhOSuX8V.InfoPanel();
			this.licenseKeyBox = new mn0mSKslTNCBHsV6daR.LicenseKeyBox();
			this.buttonsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureLogo)).BeginInit();
			this.contentPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonsPanel
			// 
			this.buttonsPanel.AutoSize = true;
			this.buttonsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonsPanel.ColumnCount = 2;
			this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.buttonsPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.buttonsPanel.Controls.Add(this.btnCancel, 1, 0);
			this.buttonsPanel.Controls.Add(this.btnActivate, 0, 0);
			this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonsPanel.Location = new System.Drawing.Point(24, 475);
			this.buttonsPanel.Name = StringResources.StringLookup.GetString(24692);
			this.buttonsPanel.RowCount = 1;
			this.buttonsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.buttonsPanel.Size = new System.Drawing.Size(368, 38);
			this.buttonsPanel.TabIndex = 3;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.Appearance.Font = new System.Drawing.Font(StringResources.StringLookup.GetString(18114), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(268, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = StringResources.StringLookup.GetString(29412);
			this.btnCancel.Size = new System.Drawing.Size(100, 38);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = StringResources.StringLookup.GetString(25112);
			// 
			// btnActivate
			// 
			this.btnActivate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnActivate.Appearance.Font = new System.Drawing.Font(StringResources.StringLookup.GetString(18114), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.btnActivate.Appearance.Options.UseFont = true;
			this.btnActivate.Location = new System.Drawing.Point(160, 0);
			this.btnActivate.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
			this.btnActivate.Name = StringResources.StringLookup.GetString(29434);
			this.btnActivate.Size = new System.Drawing.Size(100, 38);
			this.btnActivate.TabIndex = 7;
			this.btnActivate.Text = StringResources.StringLookup.GetString(29460);
			this.btnActivate.Click += this.OnActivateClick;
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
			this.waitControl.Name = StringResources.StringLookup.GetString(25184);
			this.waitControl.Padding = new System.Windows.Forms.Padding(1);
			this.waitControl.Size = new System.Drawing.Size(53, 40);
			this.waitControl.TabIndex = 5;
			this.waitControl.Visible = false;
			// 
			// pictureLogo
			// 
			this.pictureLogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureLogo.Location = new System.Drawing.Point(24, 0);
			this.pictureLogo.Margin = new System.Windows.Forms.Padding(0);
			this.pictureLogo.Name = StringResources.StringLookup.GetString(24840);
			this.pictureLogo.Size = new System.Drawing.Size(368, 96);
			this.pictureLogo.TabIndex = 6;
			this.pictureLogo.TabStop = false;
			// 
			// contentPanel
			// 
			this.contentPanel.ColumnCount = 1;
			this.contentPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.contentPanel.Controls.Add(this.actionPanel, 0, 0);
			this.contentPanel.Controls.Add(this.licenseKeyBox, 0, 1);
			this.contentPanel.Controls.Add(this.continuePanel, 0, 2);
			this.contentPanel.Controls.Add(this.infoPanel, 0, 3);
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentPanel.Location = new System.Drawing.Point(24, 96);
			this.contentPanel.Name = StringResources.StringLookup.GetString(24082);
			this.contentPanel.RowCount = 4;
			this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.contentPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.contentPanel.Size = new System.Drawing.Size(368, 379);
			this.contentPanel.TabIndex = 4;
			// 
			// actionPanel
			// 
			this.actionPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.actionPanel.AutoSize = true;
			this.actionPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.actionPanel.Location = new System.Drawing.Point(24, 52);
			this.actionPanel.Margin = new System.Windows.Forms.Padding(24, 52, 24, 0);
			this.actionPanel.Name = StringResources.StringLookup.GetString(29482);
			this.actionPanel.Size = new System.Drawing.Size(320, 86);
			this.actionPanel.TabIndex = 2;
			this.actionPanel.UseCustomActiveControlTracking = false;
			this.actionPanel.ActionClick += this.OnActionClick;
			// 
			// licenseKeyBox
			// 
			this.licenseKeyBox.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.licenseKeyBox.AutoSize = true;
			this.licenseKeyBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.licenseKeyBox.Location = new System.Drawing.Point(24, 190);
			this.licenseKeyBox.Margin = new System.Windows.Forms.Padding(24, 52, 24, 0);
			this.licenseKeyBox.Name = StringResources.StringLookup.GetString(29510);
			this.licenseKeyBox.Size = new System.Drawing.Size(320, 217);
			this.licenseKeyBox.TabIndex = 1;
			this.licenseKeyBox.UseCustomActiveControlTracking = false;
			this.licenseKeyBox.RequestKeyClick += this.OnRequestKeyClick;
			// 
			// continuePanel
			// 
			this.continuePanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.continuePanel.AutoSize = true;
			this.continuePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.continuePanel.Location = new System.Drawing.Point(79, 449);
			this.continuePanel.Margin = new System.Windows.Forms.Padding(24, 42, 24, 0);
			this.continuePanel.Name = StringResources.StringLookup.GetString(29548);
			this.continuePanel.Size = new System.Drawing.Size(209, 238);
			this.continuePanel.TabIndex = 8;
			this.continuePanel.UseCustomActiveControlTracking = false;
			// 
			// infoPanel
			// 
			this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.infoPanel.AutoSize = true;
			this.infoPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.infoPanel.Location = new System.Drawing.Point(24, 729);
			this.infoPanel.Margin = new System.Windows.Forms.Padding(24, 42, 24, 0);
			this.infoPanel.Name = StringResources.StringLookup.GetString(29588);
			this.infoPanel.Size = new System.Drawing.Size(320, 267);
			this.infoPanel.TabIndex = 9;
			this.infoPanel.UseCustomActiveControlTracking = false;
			// 
			// ActivationForm
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(416, 537);
			this.Controls.Add(this.waitControl);
			this.Controls.Add(this.contentPanel);
			this.Controls.Add(this.buttonsPanel);
			this.Controls.Add(this.pictureLogo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = StringResources.StringLookup.GetString(29638);
			this.Padding = new System.Windows.Forms.Padding(24, 0, 24, 24);
			this.Text = StringResources.StringLookup.GetString(29670);
			this.buttonsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pictureLogo)).EndInit();
			this.contentPanel.ResumeLayout(false);
			this.contentPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ApplyLocalizedText()
		{
			this.btnCancel.Text = Devart.DbForge.TrialRes.ActivationForm_btnCancel_Text;
			this.btnActivate.Text = Devart.DbForge.TrialRes.ActivationForm_btnActivate_Text;
			this.Text = Devart.DbForge.TrialRes.ActivationForm_this_Text;
		}

    	 
	    /// <summary>
	    /// The presenter is set once in SetPresenter and nulled in Dispose. The event handlers read
	    /// it without a null check.
	    /// </summary>
	    private hcBqivsd6aS75TNYCy6.ActivationPresenter presenter;
	    private System.ComponentModel.IContainer components;
	    private System.Windows.Forms.TableLayoutPanel buttonsPanel;
	    private DevExpress.XtraEditors.SimpleButton btnCancel;
	    private DevExpress.XtraEditors.SimpleButton btnActivate;
	    private Devart.Shell.Controls.WaitControl waitControl;
	    private System.Windows.Forms.PictureBox pictureLogo;
	    private System.Windows.Forms.TableLayoutPanel contentPanel;
	    private kwchQfsUl6qKNQjAgB2.ContinuePanel continuePanel;
	    private cfZjwlsmlywrqN0lpcr.ActionPanel actionPanel;
	    private mn0mSKslTNCBHsV6daR.LicenseKeyBox licenseKeyBox;
	    private rKCskgsuBMPGhOSuX8V.InfoPanel infoPanel;
	}			


}
