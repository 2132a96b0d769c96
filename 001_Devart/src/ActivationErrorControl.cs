/*
 * Shows an activation error as an icon, a title, a details label that accepts HTML and an optional
 * manual-activation button, laid out in a two-column table docked to the top. The constructor
 * builds the controls, replaces the designer text with localized resources, and loads the icon
 * when an image repository service is available. Hosts set Title, ErrorText and
 * ManualActivationVisible, and subscribe through AddManualActivationRequested to learn when the
 * button is clicked.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class ActivationErrorControl : ScalableControl, INotifyPropertyChanged
{
	private IContainer components;

	private TableLayoutPanel tableLayoutPanelHeader;

	private LabelControl lbErrorTitle;

	private LabelControl lbHeaderDetails;

	private PictureBox pbErrorImage;

	private SimpleButton btnManualActivation;

	public ActivationErrorControl()
	{
		this.InitializeComponent();
		// Must run after InitializeComponent, because it overwrites the designer's default title
		// and button text.
		this.ApplyResources();
		IImageRepository imageRepository = ServiceManager.GetService<IImageRepository>();
		// Without the service the picture box is simply left empty.
		if (imageRepository != null)
		{
			this.pbErrorImage.Image = imageRepository.GetImage(20, 24, 24);
		}
	}

	public string Title
	{
		get
		{
			return this.lbErrorTitle.Text;
		}
		set
		{
			this.lbErrorTitle.Text = value;
		}
	}

	public bool ManualActivationVisible
	{
		get
		{
			return this.btnManualActivation.Visible;
		}
		set
		{
			this.btnManualActivation.Visible = value;
		}
	}

	public string ErrorText
	{
		get
		{
			return this.lbHeaderDetails.Text;
		}
		set
		{
			this.lbHeaderDetails.Text = value;
			// Listeners are notified under the name ErrorTextVisible, not ErrorText, so bindings
			// keyed to that name re-evaluate whenever the text changes.
			this.OnPropertyChanged("ErrorTextVisible");
		}
	}

	private void OnPropertyChanged(string propertyName)
	{
		if (this.PropertyChanged != null)
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Kept private so that subscribing goes only through the Add/Remove methods below. It is
	/// raised with this control as the sender.
	/// </summary>
	private event EventHandler ManualActivationRequested;

	public void AddManualActivationRequested(EventHandler handler)
	{
		this.ManualActivationRequested += handler;
	}

	public void RemoveManualActivationRequested(EventHandler handler)
	{
		this.ManualActivationRequested -= handler;
	}

	private void OnManualActivationClick(object sender, EventArgs e)
	{
		if (this.ManualActivationRequested != null)
		{
			this.ManualActivationRequested(this, EventArgs.Empty);
		}
	}

	private void OnHeaderDetailsHyperlinkClick(object sender, HyperlinkClickEventArgs e)
	{
		MiscUtils.OpenLinkNewWindow(e.Link);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.tableLayoutPanelHeader = new TableLayoutPanel();
		this.lbErrorTitle = new LabelControl();
		this.lbHeaderDetails = new LabelControl();
		this.pbErrorImage = new PictureBox();
		this.btnManualActivation = new SimpleButton();
		this.tableLayoutPanelHeader.SuspendLayout();
		((ISupportInitialize)this.pbErrorImage).BeginInit();
		base.SuspendLayout();
		this.tableLayoutPanelHeader.AutoSize = true;
		this.tableLayoutPanelHeader.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanelHeader.ColumnCount = 2;
		this.tableLayoutPanelHeader.ColumnStyles.Add(new ColumnStyle());
		this.tableLayoutPanelHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.tableLayoutPanelHeader.Controls.Add(this.lbErrorTitle, 1, 0);
		this.tableLayoutPanelHeader.Controls.Add(this.lbHeaderDetails, 1, 1);
		this.tableLayoutPanelHeader.Controls.Add(this.pbErrorImage, 0, 0);
		this.tableLayoutPanelHeader.Controls.Add(this.btnManualActivation, 1, 2);
		this.tableLayoutPanelHeader.Dock = DockStyle.Top;
		this.tableLayoutPanelHeader.Location = new Point(0, 0);
		this.tableLayoutPanelHeader.Name = "tableLayoutpanelHeader";
		this.tableLayoutPanelHeader.RowCount = 3;
		this.tableLayoutPanelHeader.RowStyles.Add(new RowStyle());
		this.tableLayoutPanelHeader.RowStyles.Add(new RowStyle());
		this.tableLayoutPanelHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.tableLayoutPanelHeader.Size = new Size(323, 83);
		this.tableLayoutPanelHeader.TabIndex = 0;
		this.lbErrorTitle.Anchor = AnchorStyles.Left;
		this.lbErrorTitle.Appearance.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.lbErrorTitle.Location = new Point(28, 0);
		this.lbErrorTitle.Margin = new Padding(0);
		this.lbErrorTitle.Name = "lbErrorTitle";
		this.lbErrorTitle.Size = new Size(135, 23);
		this.lbErrorTitle.TabIndex = 0;
		this.lbErrorTitle.Text = "Trial error";
		this.lbHeaderDetails.AllowHtmlString = true;
		this.lbHeaderDetails.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.lbHeaderDetails.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.lbHeaderDetails.Location = new Point(28, 28);
		this.lbHeaderDetails.Margin = new Padding(0, 4, 0, 0);
		this.lbHeaderDetails.Name = "lbHeaderDetails";
		this.lbHeaderDetails.Size = new Size(295, 0);
		this.lbHeaderDetails.TabIndex = 1;
		this.lbHeaderDetails.HyperlinkClick += this.OnHeaderDetailsHyperlinkClick;
		this.pbErrorImage.Location = new Point(0, 0);
		this.pbErrorImage.Margin = new Padding(0, 0, 4, 0);
		this.pbErrorImage.Name = "pbErrorImage";
		this.pbErrorImage.Size = new Size(24, 24);
		this.pbErrorImage.TabIndex = 2;
		this.pbErrorImage.TabStop = false;
		this.btnManualActivation.Location = new Point(28, 60);
		this.btnManualActivation.Margin = new Padding(0, 32, 0, 0);
		this.btnManualActivation.Name = "btnManualActivation";
		this.btnManualActivation.Size = new Size(116, 23);
		this.btnManualActivation.TabIndex = 3;
		this.btnManualActivation.Text = "Manual activation";
		this.btnManualActivation.Click += this.OnManualActivationClick;
		base.Controls.Add(this.tableLayoutPanelHeader);
		base.Name = "ErrorControl";
		base.Size = new Size(323, 86);
		this.tableLayoutPanelHeader.ResumeLayout(false);
		this.tableLayoutPanelHeader.PerformLayout();
		((ISupportInitialize)this.pbErrorImage).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void ApplyResources()
	{
		this.lbErrorTitle.Text = TrialRes.ErrorControl_lbErrorTitle_Text;
		this.btnManualActivation.Text = TrialRes.ErrorControl_btnManualActivation_Text;
	}
}
