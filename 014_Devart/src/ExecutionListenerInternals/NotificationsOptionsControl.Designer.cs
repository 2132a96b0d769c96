using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ExecutionListenerInternals
{
	partial class NotificationsOptionsControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnableTransactionReminder = new DevExpress.XtraEditors.CheckEdit();
            this.tplEnableNotifications = new System.Windows.Forms.TableLayoutPanel();
            this.chkEnableNotifications = new DevExpress.XtraEditors.CheckEdit();
            this.seMinTime = new DevExpress.XtraEditors.SpinEdit();
            this.lbNotificationSec = new DevExpress.XtraEditors.LabelControl();
            this.tplDuration = new System.Windows.Forms.TableLayoutPanel();
            this.lbNotificationDuration = new DevExpress.XtraEditors.LabelControl();
            this.lblDurationSec = new DevExpress.XtraEditors.LabelControl();
            this.seDuration = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableTransactionReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableTransactionReminder.Properties)).BeginInit();
            this.tplEnableNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableNotifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinTime.Properties)).BeginInit();
            this.tplDuration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDuration.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.chkEnableTransactionReminder, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.tplEnableNotifications, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.tplDuration, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(449, 307);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // chkEnableTransactionReminder
            // 
            this.chkEnableTransactionReminder.Location = new System.Drawing.Point(0, 28);
            this.chkEnableTransactionReminder.Margin = new System.Windows.Forms.Padding(0);
            this.chkEnableTransactionReminder.Name = "chkEnableTransactionReminder";
            this.chkEnableTransactionReminder.Properties.AutoWidth = true;
            this.chkEnableTransactionReminder.Properties.Caption = "Notify if execution contains open &transactions";
            this.chkEnableTransactionReminder.Size = new System.Drawing.Size(242, 19);
            this.chkEnableTransactionReminder.TabIndex = 1;
            // 
            // tplEnableNotifications
            // 
            this.tplEnableNotifications.AutoSize = true;
            this.tplEnableNotifications.ColumnCount = 3;
            this.tplEnableNotifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplEnableNotifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplEnableNotifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplEnableNotifications.Controls.Add(this.chkEnableNotifications, 0, 0);
            this.tplEnableNotifications.Controls.Add(this.seMinTime, 1, 0);
            this.tplEnableNotifications.Controls.Add(this.lbNotificationSec, 2, 0);
            this.tplEnableNotifications.Location = new System.Drawing.Point(0, 0);
            this.tplEnableNotifications.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.tplEnableNotifications.Name = "tplEnableNotifications";
            this.tplEnableNotifications.RowCount = 1;
            this.tplEnableNotifications.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplEnableNotifications.Size = new System.Drawing.Size(263, 20);
            this.tplEnableNotifications.TabIndex = 0;
            // 
            // chkEnableNotifications
            // 
            this.chkEnableNotifications.Location = new System.Drawing.Point(0, 0);
            this.chkEnableNotifications.Margin = new System.Windows.Forms.Padding(0);
            this.chkEnableNotifications.Name = "chkEnableNotifications";
            this.chkEnableNotifications.Properties.AutoWidth = true;
            this.chkEnableNotifications.Properties.Caption = "&Notify if query execution exceeds";
            this.chkEnableNotifications.Size = new System.Drawing.Size(184, 19);
            this.chkEnableNotifications.TabIndex = 0;
            this.chkEnableNotifications.CheckedChanged += new System.EventHandler(this.chkEnableNotifications_CheckedChanged);
            // 
            // seMinTime
            // 
            this.seMinTime.EditValue = new decimal(new int[] {
                                                                 10,
                                                                 0,
                                                                 0,
                                                                 0});
            this.seMinTime.Location = new System.Drawing.Point(188, 0);
            this.seMinTime.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.seMinTime.Name = "seMinTime";
            this.seMinTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                               new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMinTime.Properties.IsFloatValue = false;
            this.seMinTime.Properties.Mask.EditMask = "###0;";
            this.seMinTime.Properties.Mask.ShowPlaceHolders = false;
            this.seMinTime.Properties.MaxValue = new decimal(new int[] {
                                                                           9999,
                                                                           0,
                                                                           0,
                                                                           0});
            this.seMinTime.Properties.ValidateOnEnterKey = true;
            this.seMinTime.Size = new System.Drawing.Size(55, 20);
            this.seMinTime.TabIndex = 1;
            // 
            // lbNotificationSec
            // 
            this.lbNotificationSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNotificationSec.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbNotificationSec.Location = new System.Drawing.Point(247, 3);
            this.lbNotificationSec.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lbNotificationSec.Name = "lbNotificationSec";
            this.lbNotificationSec.Size = new System.Drawing.Size(16, 13);
            this.lbNotificationSec.TabIndex = 3;
            this.lbNotificationSec.Text = "sec";
            // 
            // tplDuration
            // 
            this.tplDuration.AutoSize = true;
            this.tplDuration.ColumnCount = 3;
            this.tplDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplDuration.Controls.Add(this.lbNotificationDuration, 0, 0);
            this.tplDuration.Controls.Add(this.lblDurationSec, 2, 0);
            this.tplDuration.Controls.Add(this.seDuration, 1, 0);
            this.tplDuration.Location = new System.Drawing.Point(0, 63);
            this.tplDuration.Margin = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.tplDuration.Name = "tplDuration";
            this.tplDuration.RowCount = 1;
            this.tplDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplDuration.Size = new System.Drawing.Size(176, 20);
            this.tplDuration.TabIndex = 2;
            // 
            // lbNotificationDuration
            // 
            this.lbNotificationDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNotificationDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbNotificationDuration.Location = new System.Drawing.Point(0, 3);
            this.lbNotificationDuration.Margin = new System.Windows.Forms.Padding(0);
            this.lbNotificationDuration.Name = "lbNotificationDuration";
            this.lbNotificationDuration.Size = new System.Drawing.Size(97, 13);
            this.lbNotificationDuration.TabIndex = 0;
            this.lbNotificationDuration.Text = "Notification &duration";
            // 
            // lblDurationSec
            // 
            this.lblDurationSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDurationSec.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDurationSec.Location = new System.Drawing.Point(160, 3);
            this.lblDurationSec.Margin = new System.Windows.Forms.Padding(0);
            this.lblDurationSec.Name = "lblDurationSec";
            this.lblDurationSec.Size = new System.Drawing.Size(16, 13);
            this.lblDurationSec.TabIndex = 6;
            this.lblDurationSec.Text = "sec";
            // 
            // seDuration
            // 
            this.seDuration.EditValue = new decimal(new int[] {
                                                                  7,
                                                                  0,
                                                                  0,
                                                                  0});
            this.seDuration.Location = new System.Drawing.Point(101, 0);
            this.seDuration.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.seDuration.Name = "seDuration";
            this.seDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDuration.Properties.IsFloatValue = false;
            this.seDuration.Properties.Mask.EditMask = "###0;";
            this.seDuration.Properties.Mask.ShowPlaceHolders = false;
            this.seDuration.Properties.MaxValue = new decimal(new int[] {
                                                                            3000,
                                                                            0,
                                                                            0,
                                                                            0});
            this.seDuration.Properties.ValidateOnEnterKey = true;
            this.seDuration.Size = new System.Drawing.Size(55, 20);
            this.seDuration.TabIndex = 1;
            // 
            // NotificationsOptionsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "NotificationsOptionsPage";
            this.Size = new System.Drawing.Size(449, 307);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableTransactionReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableTransactionReminder)).EndInit();
            this.tplEnableNotifications.ResumeLayout(false);
            this.tplEnableNotifications.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableNotifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinTime)).EndInit();
            this.tplDuration.ResumeLayout(false);
            this.tplDuration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDuration)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private CheckEdit chkEnableTransactionReminder;
        private SpinEdit seMinTime;
        private LabelControl lbNotificationSec;
        private TableLayoutPanel tplEnableNotifications;
        private CheckEdit chkEnableNotifications;
        private TableLayoutPanel tplDuration;
        private LabelControl lbNotificationDuration;
        private SpinEdit seDuration;
        private LabelControl lblDurationSec;
		
		private void UpdateLocalizableTexts()
		{
			chkEnableNotifications.Properties.Caption = Devart.DbForge.ExecutionWarningsRes.NotificationsOptionsPage_chkEnableNotifications_Properties_Caption;
			chkEnableTransactionReminder.Properties.Caption = Devart.DbForge.ExecutionWarningsRes.NotificationsOptionsPage_chkEnableTransactionReminder_Properties_Caption;
			lbNotificationDuration.Text = Devart.DbForge.ExecutionWarningsRes.NotificationsOptionsPage_lbNotificationDuration_Text;
			lbNotificationSec.Text = Devart.DbForge.ExecutionWarningsRes.NotificationsOptionsPage_lbNotificationSec_Text;
			lblDurationSec.Text = Devart.DbForge.ExecutionWarningsRes.NotificationsOptionsPage_lblDurationSec_Text;
		}
	}
}
