/*
 * Shows a modal trial-evaluation dialog with a header image, a pie progress with a days caption,
 * an expired image and message, and buy, activate and continue buttons. All of its changing state
 * comes from an EvaluationPresenter through Windows Forms data bindings, which are added when the
 * presenter is assigned. Button and hyperlink clicks run commands exposed by that presenter.
 * ShowEvaluation shows the dialog modally and, when the shell's commands support filtering,
 * installs a command filter for the whole time it is open.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.Resources;
using DevExpress.Utils;
using Devart.Shell;
using Devart.Shell.UI;
using Devart.Shell.Resources;
using Devart.Shell.Controls;
using Devart.Shell.Common;
using Devart.Shell.Studio;
using DevExpress.Mvvm.UI;
using HorzAlignment = DevExpress.Utils.HorzAlignment;
using VertAlignment = DevExpress.Utils.VertAlignment;
using UserLookAndFeel = DevExpress.LookAndFeel.UserLookAndFeel;
#endregion
namespace TrialDialogs
{
	internal class EvaluationDialog : SizeableDialog
	{
		private EvaluationPresenter presenter;
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel buttonsPanel;
		private TableLayoutPanel contentPanel;
		private DevExpress.XtraEditors.LabelControl lbDaysLabel;
		private DevExpress.XtraEditors.LabelControl lbMessage;
		private PictureBox pbHeader;
		private PieProgressControl pieProgress;
		private PictureBox pbExpired;
		private DevExpress.XtraEditors.SimpleButton btnBuy;
		private DevExpress.XtraEditors.SimpleButton btnActivate;
		private DevExpress.XtraEditors.SimpleButton btnContinue;
		private DevExpress.XtraEditors.LabelControl lbTrialExpired;
		private DevExpress.XtraEditors.LabelControl lbNote;

		/// <summary>
		/// InitializeComponent must run first because the Presenter setter and the image load use
		/// the controls it creates. The bindings added afterwards take over the Text of lbDaysLabel
		/// that InitializeResources set.
		/// </summary>
		public EvaluationDialog(EvaluationPresenter c)
		{
			InitializeComponent();
			InitializeResources();
			Presenter = c;
			pbExpired.Image = XamlImage.Load(Devart.DbForge.Resources.Resources.Expired, 96, 96, true);
			EvaluationPresenter.hMHOdvWjgP(this);
		}

		/// <summary>
		/// The setter also gives the presenter its View, so assign it once only. Binding the same
		/// control property a second time makes Windows Forms throw. A null header image keeps the
		/// default, and an expired trial shows Continue only when ExpressAllowed is true.
		/// </summary>
		private EvaluationPresenter Presenter
		{
			get
			{
				return presenter;
			}
			set
			{
				presenter = value;
				presenter.View = this;
				if (presenter.NJIODiQMdO() != null)
				{
					pbHeader.Image = presenter.NJIODiQMdO();
				}
				if (presenter.TrialExpiredVisible)
				{
					btnContinue.Visible = Devart.DbForge.Trial.ProductLicense.ExpressAllowed;
				}
				btnContinue.DataBindings.Add("Enabled", presenter, "CanCancel");
				lbDaysLabel.DataBindings.Add("Text", presenter, "BarTitle");
				pieProgress.DataBindings.Add("Text", presenter, "BarTitle");
				pieProgress.DataBindings.Add("Enabled", presenter, "CanCancel");
				pieProgress.DataBindings.Add("PieColor", presenter, "ProgressColor");
				pieProgress.DataBindings.Add("SectorsCount", presenter, "SectorsCount");
				pieProgress.DataBindings.Add("SectorsHighlighted", presenter, "SectorsHighlighted");
				lbMessage.DataBindings.Add("Text", presenter, "LabelText");
				lbMessage.DataBindings.Add("Visible", presenter, "LabelVisible");
				lbTrialExpired.DataBindings.Add("Text", presenter, "LabelText");
				pbExpired.DataBindings.Add("Text", presenter, "LabelText");
			}
		}

		/// <summary>
		/// The filter is removed and released in the finally block, so it does not outlive the
		/// dialog even if showing it throws.
		/// </summary>
		public static void ShowEvaluation(IWin32Window c, EvaluationPresenter e) 
		{
			IFilterCommands f = ServiceManager.Commands as IFilterCommands;
			CommandFilter o = null;
			try
			{
				if (f != null)
				{
					o = new CommandFilter();
					f.AddCommandsFilter(o);
				}
				new EvaluationDialog(e).ShowDialog(c);
			}
			finally
			{
				if (f != null)
				{
					f.RemoveCommandsFilter(o);
					o.JP8QRmI169();
				}
			}
		}
		
		protected override void OnShown(EventArgs c)
		{
			base.OnShown(c);
			// By default the buy and activate columns autosize and Continue's column takes the
			// remaining 100%. With Continue hidden, this becomes 50%, 50% and 0, so the two
			// buttons share the row.
			if (!btnContinue.Visible)
			{
				buttonsPanel.ColumnStyles[0].SizeType = SizeType.Percent;
				buttonsPanel.ColumnStyles[0].Width = 50;
				buttonsPanel.ColumnStyles[1].SizeType = SizeType.Percent;
				buttonsPanel.ColumnStyles[1].Width = 50;
				buttonsPanel.ColumnStyles[2].SizeType = SizeType.Absolute;
				buttonsPanel.ColumnStyles[2].Width = 0;
			}
		}

		private void btnBuy_Click(object c, EventArgs e)
		{
			presenter.BuyCommand.Execute(null);
		}

		private void btnActivate_Click(object c, EventArgs e)
		{
			presenter.L5WOWLeRmV().Execute(null);
		}

		private void btnContinue_Click(object c, EventArgs e)
		{
			presenter.WhCOPbilJL().Execute(null);
		}

		private void lbMessage_HyperlinkClick(object c, HyperlinkClickEventArgs e)
		{
			// Only the "REGISTER" link runs the buy command; any other link runs the same command
			// as the activate button.
			if (e.Link == "REGISTER")
			{
				presenter.BuyCommand.Execute(null);
			}
			else
			{
				presenter.L5WOWLeRmV().Execute(null);
			}
		}

		protected override void Dispose(bool c)
		{
			if (c && components != null)
			{
				components.Dispose();
			}
			base.Dispose(c);
		}

		private void InitializeComponent()
		{
			buttonsPanel = new TableLayoutPanel();
			btnContinue = new DevExpress.XtraEditors.SimpleButton();
			btnBuy = new DevExpress.XtraEditors.SimpleButton();
			btnActivate = new DevExpress.XtraEditors.SimpleButton();
			pbHeader = new PictureBox();
			contentPanel = new TableLayoutPanel();
			lbMessage = new DevExpress.XtraEditors.LabelControl();
			pieProgress = new PieProgressControl();
			lbDaysLabel = new DevExpress.XtraEditors.LabelControl();
			pbExpired = new PictureBox();
			lbTrialExpired = new DevExpress.XtraEditors.LabelControl();
			lbNote = new DevExpress.XtraEditors.LabelControl();
			buttonsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pbHeader)).BeginInit();
			contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pbExpired)).BeginInit();
			base.SuspendLayout();
			//
			// buttonsPanel
			//
			buttonsPanel.AutoSize = true;
			buttonsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			buttonsPanel.ColumnCount = 3;
			buttonsPanel.ColumnStyles.Add(new ColumnStyle());
			buttonsPanel.ColumnStyles.Add(new ColumnStyle());
			buttonsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			buttonsPanel.Controls.Add(btnContinue, 2, 0);
			buttonsPanel.Controls.Add(btnBuy, 0, 0);
			buttonsPanel.Controls.Add(btnActivate, 1, 0);
			buttonsPanel.Dock = DockStyle.Bottom;
			buttonsPanel.Location = new System.Drawing.Point(24, 475);
			buttonsPanel.Name = "TBmAAihqTV";
			buttonsPanel.RowCount = 1;
			buttonsPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			buttonsPanel.Size = new System.Drawing.Size(368, 38);
			buttonsPanel.TabIndex = 3;
			//
			// btnContinue
			//
			btnContinue.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			btnContinue.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			btnContinue.Appearance.Options.UseFont = true;
			btnContinue.Location = new System.Drawing.Point(268, 0);
			btnContinue.Margin = new Padding(0);
			btnContinue.Name = "kFBabKrAZV";
			btnContinue.Size = new System.Drawing.Size(100, 38);
			btnContinue.TabIndex = 4;
			btnContinue.Click += btnContinue_Click;
			//
			// btnBuy
			//
			btnBuy.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			btnBuy.Appearance.Options.UseFont = true;
			btnBuy.Location = new System.Drawing.Point(0, 0);
			btnBuy.Margin = new Padding(0, 0, 8, 0);
			btnBuy.Name = "kgZaDPmujL";
			btnBuy.Size = new System.Drawing.Size(100, 38);
			btnBuy.TabIndex = 3;
			btnBuy.Text = "btnBuy";
			btnBuy.Click += btnBuy_Click;
			//
			// btnActivate
			//
			btnActivate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			btnActivate.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			btnActivate.Appearance.Options.UseFont = true;
			btnActivate.Location = new System.Drawing.Point(108, 0);
			btnActivate.Margin = new Padding(0);
			btnActivate.Name = "PDJaDUfyBH";
			btnActivate.Size = new System.Drawing.Size(100, 38);
			btnActivate.TabIndex = 7;
			btnActivate.Text = "simpleButton1";
			btnActivate.Click += btnActivate_Click;
			//
			// pbHeader
			//
			pbHeader.Dock = DockStyle.Top;
			pbHeader.Location = new System.Drawing.Point(24, 0);
			pbHeader.Margin = new Padding(0);
			pbHeader.Name = "EddaSqMSPh";
			pbHeader.Size = new System.Drawing.Size(368, 96);
			pbHeader.TabIndex = 5;
			pbHeader.TabStop = false;
			//
			// contentPanel
			//
			contentPanel.ColumnCount = 3;
			contentPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33332F));
			contentPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
			contentPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
			contentPanel.Controls.Add(lbMessage, 1, 4);
			contentPanel.Controls.Add(pieProgress, 1, 1);
			contentPanel.Controls.Add(lbDaysLabel, 0, 2);
			contentPanel.Controls.Add(pbExpired, 1, 3);
			contentPanel.Controls.Add(lbTrialExpired, 0, 4);
			contentPanel.Controls.Add(lbNote, 1, 5);
			contentPanel.Dock = DockStyle.Fill;
			contentPanel.Location = new System.Drawing.Point(24, 96);
			contentPanel.Name = "TSaAGvYYo0";
			contentPanel.RowCount = 6;
			contentPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 72F));
			contentPanel.RowStyles.Add(new RowStyle());
			contentPanel.RowStyles.Add(new RowStyle());
			contentPanel.RowStyles.Add(new RowStyle());
			contentPanel.RowStyles.Add(new RowStyle());
			contentPanel.RowStyles.Add(new RowStyle());
			contentPanel.RowStyles.Add(new RowStyle());
			contentPanel.Size = new System.Drawing.Size(368, 379);
			contentPanel.TabIndex = 5;
			//
			// lbMessage
			//
			lbMessage.AllowHtmlString = true;
			lbMessage.Anchor = AnchorStyles.Top;
			lbMessage.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			lbMessage.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			lbMessage.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			lbMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			contentPanel.SetColumnSpan(lbMessage, 3);
			lbMessage.Cursor = Cursors.Default;
			lbMessage.Location = new System.Drawing.Point(21, 354);
			lbMessage.Margin = new Padding(0, 8, 0, 0);
			lbMessage.Name = "Xu5aqVCTmC";
			lbMessage.Size = new System.Drawing.Size(326, 16);
			lbMessage.TabIndex = 6;
			lbMessage.HyperlinkClick += lbMessage_HyperlinkClick;
			//
			// pieProgress
			//
			pieProgress.Anchor = AnchorStyles.Top;
			pieProgress.Location = new System.Drawing.Point(135, 72);
			pieProgress.Margin = new Padding(0);
			pieProgress.Name = "awtLWehlKv";
			pieProgress.PieColor = System.Drawing.Color.Green;
			pieProgress.SectorsCount = 30;
			pieProgress.SectorsHighlighted = 3;
			pieProgress.Size = new System.Drawing.Size(96, 96);
			pieProgress.TabIndex = 6;
			//
			// lbDaysLabel
			//
			lbDaysLabel.Anchor = AnchorStyles.Top;
			lbDaysLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			contentPanel.SetColumnSpan(lbDaysLabel, 3);
			lbDaysLabel.Location = new System.Drawing.Point(110, 184);
			lbDaysLabel.Margin = new Padding(0, 16, 0, 0);
			lbDaysLabel.Name = "MmxaMrMmyx";
			lbDaysLabel.Size = new System.Drawing.Size(147, 25);
			lbDaysLabel.TabIndex = 5;
			lbDaysLabel.Text = "labelControl2";
			//
			// pbExpired
			//
			pbExpired.Anchor = AnchorStyles.Top;
			pbExpired.Location = new System.Drawing.Point(135, 209);
			pbExpired.Margin = new Padding(0);
			pbExpired.Name = "wnNaafMwwS";
			pbExpired.Size = new System.Drawing.Size(96, 96);
			pbExpired.TabIndex = 7;
			pbExpired.TabStop = false;
			//
			// lbTrialExpired
			//
			lbTrialExpired.Anchor = AnchorStyles.Top;
			lbTrialExpired.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			contentPanel.SetColumnSpan(lbTrialExpired, 3);
			lbTrialExpired.Location = new System.Drawing.Point(47, 321);
			lbTrialExpired.Margin = new Padding(0, 16, 0, 0);
			lbTrialExpired.Name = "KzeaYVZgO4";
			lbTrialExpired.Size = new System.Drawing.Size(274, 25);
			lbTrialExpired.TabIndex = 6;
			lbTrialExpired.Text = "LicenseExpired";
			//
			// lbNote
			//
			lbNote.Anchor = AnchorStyles.Top;
			lbNote.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			contentPanel.SetColumnSpan(lbNote, 3);
			lbNote.Location = new System.Drawing.Point(184, 401);
			lbNote.Margin = new Padding(0, 16, 0, 0);
			lbNote.Name = "gzLaTCo96K";
			lbNote.Size = new System.Drawing.Size(0, 12);
			lbNote.Visible = false;
			lbNote.TabIndex = 17;
			//
			// EvaluationDialog
			//
			CancelButton = btnContinue;
			AcceptButton = btnContinue;
			Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			Appearance.Options.UseFont = true;
			ClientSize = new System.Drawing.Size(416, 537);
			Controls.Add(contentPanel);
			Controls.Add(buttonsPanel);
			Controls.Add(pbHeader);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = "uoZXBpVvMY";
			Padding = new Padding(24, 0, 24, 24);
			Text = "DbForge for PostgreSQL";
			buttonsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(pbHeader)).EndInit();
			contentPanel.ResumeLayout(false);
			contentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pbExpired)).EndInit();
			base.ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// These texts come from resources, replacing the designer placeholders.
		/// </summary>
		private void InitializeResources()
		{
			btnBuy.Text = TrialRes.EvaluationForm_btnBuy_Text;
			btnActivate.Text = TrialRes.EvaluationForm_btnActivate_Text;
			lbDaysLabel.Text = TrialRes.EvaluationForm_lbDaysLabel_Text;
			Text = TrialRes.EvaluationForm_this_Text;
			lbTrialExpired.Text = TrialRes.EvaluationForm_lbTrialExpired_Text;
		}
	}
}
