/*
 * Stacks an info line, an avatar label, the user name, the email and a congratulation line in a
 * one-column table. Each of the four public properties raises PropertyChanged after it writes
 * through to its label. The properties keep no state of their own: each reads and writes a label's
 * Text or BackColor directly, so the getters return whatever the labels currently show. The layout
 * is built first, and the two fixed texts are then replaced with resource strings.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Devart.Shell.Controls;
using StringTable;

namespace LicenseInfoControls
{
	internal class LicenseInformationControl : ScalableControl, INotifyPropertyChanged
	{
		public string User
		{
			get
			{
				return this.lbUser.Text;
			}
			// Raises PropertyChanged on every assignment, even when the value is unchanged.
			set
			{
				this.lbUser.Text = value;
				this.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(30384));
			}
		}

		public string Email
		{
			get
			{
				return this.lbEmail.Text;
			}
			set
			{
				this.lbEmail.Text = value;
				this.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(27618));
			}
		}

		public string Avatar
		{
			get
			{
				return this.lbAvatar.Text;
			}
			set
			{
				this.lbAvatar.Text = value;
				this.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(30494));
			}
		}

		public Color AvatarColor
		{
			get
			{
				return this.lbAvatar.BackColor;
			}
			set
			{
				this.lbAvatar.BackColor = value;
				this.OnPropertyChanged(LocalizedStrings.MLalAjDHlq(30562));
			}
		}

		internal LicenseInformationControl()
		{
			this.InitializeComponent();
			this.LocalizeComponent();
		}

		private void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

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
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.lbEmail = new DevExpress.XtraEditors.LabelControl();
			this.lbUser = new DevExpress.XtraEditors.LabelControl();
			this.lbAvatar = new DevExpress.XtraEditors.LabelControl();
			this.lbInfoLine1 = new DevExpress.XtraEditors.LabelControl();
			this.lbCongrats = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPanel.AutoSize = true;
			this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel.ColumnCount = 1;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel.Controls.Add(this.lbEmail, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.lbUser, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.lbAvatar, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.lbInfoLine1, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.lbCongrats, 0, 4);
			this.tableLayoutPanel.Location = new Point(0, 0);
			this.tableLayoutPanel.Name = LocalizedStrings.MLalAjDHlq(24562);
			this.tableLayoutPanel.RowCount = 5;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanel.Size = new Size(206, 235);
			this.tableLayoutPanel.TabIndex = 0;
			this.lbEmail.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbEmail.Appearance.Font = new Font(LocalizedStrings.MLalAjDHlq(18376), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.lbEmail.Location = new Point(103, 176);
			this.lbEmail.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.lbEmail.Name = LocalizedStrings.MLalAjDHlq(32144);
			this.lbEmail.Size = new Size(0, 16);
			this.lbEmail.TabIndex = 2;
			this.lbUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbUser.Appearance.Font = new Font(LocalizedStrings.MLalAjDHlq(18376), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.lbUser.Location = new Point(103, 147);
			this.lbUser.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.lbUser.Name = LocalizedStrings.MLalAjDHlq(32162);
			this.lbUser.Size = new Size(0, 25);
			this.lbUser.TabIndex = 1;
			this.lbAvatar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbAvatar.Appearance.BackColor = Color.FromArgb(192, 192, 0);
			this.lbAvatar.Appearance.Font = new Font(LocalizedStrings.MLalAjDHlq(18376), 36f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.lbAvatar.Appearance.ForeColor = Color.White;
			this.lbAvatar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lbAvatar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lbAvatar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbAvatar.Location = new Point(55, 43);
			this.lbAvatar.Margin = new System.Windows.Forms.Padding(0);
			this.lbAvatar.Name = LocalizedStrings.MLalAjDHlq(32178);
			this.lbAvatar.Size = new Size(96, 96);
			this.lbAvatar.TabIndex = 3;
			this.lbInfoLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbInfoLine1.Appearance.Font = new Font(LocalizedStrings.MLalAjDHlq(18376), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.lbInfoLine1.Location = new Point(3, 3);
			this.lbInfoLine1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 24);
			this.lbInfoLine1.Name = LocalizedStrings.MLalAjDHlq(32198);
			this.lbInfoLine1.Size = new Size(200, 16);
			this.lbInfoLine1.TabIndex = 4;
			this.lbInfoLine1.Text = LocalizedStrings.MLalAjDHlq(32224);
			this.lbCongrats.AllowHtmlString = true;
			this.lbCongrats.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbCongrats.Appearance.Font = new Font(LocalizedStrings.MLalAjDHlq(18376), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.lbCongrats.Location = new Point(12, 216);
			this.lbCongrats.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
			this.lbCongrats.Name = LocalizedStrings.MLalAjDHlq(32298);
			this.lbCongrats.Size = new Size(181, 16);
			this.lbCongrats.TabIndex = 4;
			this.lbCongrats.Text = LocalizedStrings.MLalAjDHlq(32322);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.tableLayoutPanel);
			base.Name = LocalizedStrings.MLalAjDHlq(32400);
			base.Size = new Size(210, 241);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void LocalizeComponent()
		{
			this.lbInfoLine1.Text = Devart.DbForge.TrialRes.LicenseInformation_lbInfoLine1_Text;
			this.lbCongrats.Text = Devart.DbForge.TrialRes.LicenseInformation_lbCongrats_Text;
		}

		private IContainer components;

		private DevExpress.XtraEditors.LabelControl lbUser;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

		private DevExpress.XtraEditors.LabelControl lbEmail;

		private DevExpress.XtraEditors.LabelControl lbAvatar;

		private DevExpress.XtraEditors.LabelControl lbInfoLine1;

		private DevExpress.XtraEditors.LabelControl lbCongrats;
	}
}
