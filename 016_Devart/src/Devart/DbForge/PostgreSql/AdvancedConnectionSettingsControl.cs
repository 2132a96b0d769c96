/*
 * User control with spin editors for the connection and command timeouts, a Unicode check box, and
 * an editor of extra parameters driven by PgSqlAdditionalParamsPresenter. LoadSettings fills the
 * controls from a builder and passes it to the presenter. Callers read the three properties back
 * and call SetAdditionalParameters to write the extra keys into a builder.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Devart.Data.PostgreSql;
using Devart.DbForge.PostgreSql;
using Devart.Shell.Controls;
using ConnectionSettings;

namespace Devart.DbForge.PostgreSql
{
	public class AdvancedConnectionSettingsControl : ScalableControl
	{
		private readonly PgSqlAdditionalParamsPresenter _optionsPresenter;
		private IContainer components;
		private TableLayoutPanel mainPanel;
		private LabelControl lbConnectionTimeout;
		private SpinEdit seConnectionTimeout;
		private LabelControl lbConnectionSeconds;
		private LabelControl lbExecutionTimeout;
		private SpinEdit seExecutionTimeout;
		private LabelControl lbExecSeconds;
		private CheckEdit chkUseUnicode;
		private AdditionalConnectionParamsEditor additionalSettingsControl;

		public AdvancedConnectionSettingsControl()
		{
			InitializeComponent();
			InitLocalizedComponents();
			// The presenter needs the editor built by InitializeComponent, so this must follow it;
			// editor and presenter then refer to each other.
			_optionsPresenter = new PgSqlAdditionalParamsPresenter(additionalSettingsControl);
			additionalSettingsControl.Presenter = _optionsPresenter;
		}

		/// <summary>
		/// The spin editors use an integer mask and a maximum of 7200, so this cast from decimal
		/// drops no fraction.
		/// </summary>
		public int ConnectionTimeout => (int)seConnectionTimeout.Value;

		public int ExecutionTimeout => (int)seExecutionTimeout.Value;

		public bool UseUnicode => chkUseUnicode.Checked;

		public void LoadSettings(PgSqlConnectionStringBuilder builder)
		{
			// A key missing from the builder falls back to 15 seconds for connecting and 0 for
			// command execution.
			seConnectionTimeout.Value = builder.ContainsKey("Connection Timeout")	? builder.ConnectionTimeout: 15;
			seExecutionTimeout.Value  = builder.ContainsKey("Default Command Timeout")	? builder.DefaultCommandTimeout : 0;
			// An empty connection string, such as a new connection, checks Unicode by default.
			chkUseUnicode.Checked	  = builder.Unicode || string.IsNullOrEmpty(builder.ConnectionString);

			_optionsPresenter.LoadParameters(builder);
		}

		public void SetAdditionalParameters(PgSqlConnectionStringBuilder builder)
		{
			_optionsPresenter.SetParameters(builder);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			mainPanel = new TableLayoutPanel();
			lbConnectionTimeout = new LabelControl();
			seConnectionTimeout = new SpinEdit();
			lbConnectionSeconds = new LabelControl();
			lbExecutionTimeout = new LabelControl();
			seExecutionTimeout = new SpinEdit();
			lbExecSeconds = new LabelControl();
			chkUseUnicode = new CheckEdit();
			additionalSettingsControl = new AdditionalConnectionParamsEditor();
			mainPanel.SuspendLayout();
			((ISupportInitialize)seConnectionTimeout).BeginInit();
			((ISupportInitialize)seConnectionTimeout.Properties).BeginInit();
			((ISupportInitialize)seExecutionTimeout).BeginInit();
			((ISupportInitialize)seExecutionTimeout.Properties).BeginInit();
			((ISupportInitialize)chkUseUnicode).BeginInit();
			((ISupportInitialize)chkUseUnicode.Properties).BeginInit();
			SuspendLayout();
			//
			// mainPanel
			//
			mainPanel.ColumnCount = 3;
			mainPanel.ColumnStyles.Add(new ColumnStyle());
			mainPanel.ColumnStyles.Add(new ColumnStyle());
			mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			mainPanel.Controls.Add(lbConnectionTimeout, 0, 0);
			mainPanel.Controls.Add(seConnectionTimeout, 1, 0);
			mainPanel.Controls.Add(lbConnectionSeconds, 2, 0);
			mainPanel.Controls.Add(lbExecutionTimeout, 0, 1);
			mainPanel.Controls.Add(seExecutionTimeout, 1, 1);
			mainPanel.Controls.Add(lbExecSeconds, 2, 1);
			mainPanel.Controls.Add(chkUseUnicode, 0, 2);
			mainPanel.Controls.Add(additionalSettingsControl, 0, 3);
			mainPanel.Dock = DockStyle.Fill;
			mainPanel.Location = new Point(0, 0);
			mainPanel.Margin = new Padding(0);
			mainPanel.Name = "mainPanel";
			mainPanel.RowCount = 5;
			mainPanel.RowStyles.Add(new RowStyle());
			mainPanel.RowStyles.Add(new RowStyle());
			mainPanel.RowStyles.Add(new RowStyle());
			mainPanel.RowStyles.Add(new RowStyle());
			mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			mainPanel.Size = new Size(318, 400);
			mainPanel.TabIndex = 0;
			//
			// lbConnectionTimeout
			//
			lbConnectionTimeout.AutoSizeMode = LabelAutoSizeMode.Horizontal;
			lbConnectionTimeout.Location = new Point(0, 3);
			lbConnectionTimeout.Margin = new Padding(0, 3, 4, 0);
			lbConnectionTimeout.Name = "lbConnectionTimeout";
			lbConnectionTimeout.Size = new Size(97, 13);
			lbConnectionTimeout.TabIndex = 0;
			lbConnectionTimeout.Text = "&Connection timeout:";
			//
			// seConnectionTimeout
			//
			seConnectionTimeout.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			seConnectionTimeout.Location = new Point(101, 0);
			seConnectionTimeout.Margin = new Padding(0, 0, 0, 8);
			seConnectionTimeout.Name = "seConnectionTimeout";
			seConnectionTimeout.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			seConnectionTimeout.Properties.IsFloatValue = false;
			seConnectionTimeout.Properties.Mask.EditMask = "N00";
			seConnectionTimeout.Properties.MaxValue = new decimal(new int[] { 7200, 0, 0, 0 });
			seConnectionTimeout.Size = new Size(100, 20);
			seConnectionTimeout.TabIndex = 1;
			//
			// lbConnectionSeconds
			//
			lbConnectionSeconds.Location = new Point(205, 3);
			lbConnectionSeconds.Margin = new Padding(4, 3, 0, 0);
			lbConnectionSeconds.Name = "lbConnectionSeconds";
			lbConnectionSeconds.Size = new Size(39, 13);
			lbConnectionSeconds.TabIndex = 2;
			lbConnectionSeconds.Text = "seconds";
			//
			// lbExecutionTimeout
			//
			lbExecutionTimeout.Location = new Point(0, 31);
			lbExecutionTimeout.Margin = new Padding(0, 3, 0, 0);
			lbExecutionTimeout.Name = "lbExecutionTimeout";
			lbExecutionTimeout.Size = new Size(82, 13);
			lbExecutionTimeout.TabIndex = 3;
			lbExecutionTimeout.Text = "E&xecute timeout:";
			//
			// seExecutionTimeout
			//
			seExecutionTimeout.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			seExecutionTimeout.Location = new Point(101, 28);
			seExecutionTimeout.Margin = new Padding(0, 0, 0, 8);
			seExecutionTimeout.Name = "seExecutionTimeout";
			seExecutionTimeout.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			seExecutionTimeout.Properties.IsFloatValue = false;
			seExecutionTimeout.Properties.Mask.EditMask = "N00";
			seExecutionTimeout.Properties.MaxValue = new decimal(new int[] { 7200, 0, 0, 0 });
			seExecutionTimeout.Size = new Size(100, 20);
			seExecutionTimeout.TabIndex = 4;
			//
			// lbExecSeconds
			//
			lbExecSeconds.Location = new Point(205, 31);
			lbExecSeconds.Margin = new Padding(4, 3, 0, 0);
			lbExecSeconds.Name = "lbExecSeconds";
			lbExecSeconds.Size = new Size(39, 13);
			lbExecSeconds.TabIndex = 2;
			lbExecSeconds.Text = "seconds";
			//
			// chkUseUnicode
			//
			mainPanel.SetColumnSpan(chkUseUnicode, 3);
			chkUseUnicode.Location = new Point(0, 56);
			chkUseUnicode.Margin = new Padding(0);
			chkUseUnicode.Name = "chkUseUnicode";
			chkUseUnicode.Properties.AutoWidth = true;
			chkUseUnicode.Properties.Caption = "U&se Unicode";
			chkUseUnicode.Size = new Size(81, 19);
			chkUseUnicode.TabIndex = 5;
			//
			// additionalSettingsControl
			//
			additionalSettingsControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			mainPanel.SetColumnSpan(additionalSettingsControl, 3);
			additionalSettingsControl.Dock = DockStyle.Fill;
			additionalSettingsControl.Location = new Point(0, 91);
			additionalSettingsControl.Margin = new Padding(0, 16, 0, 0);
			additionalSettingsControl.Name = "additionalSettingsControl";
			additionalSettingsControl.Size = new Size(318, 230);
			additionalSettingsControl.TabIndex = 6;
			additionalSettingsControl.UseCustomActiveControlTracking = false;
			//
			// AdvancedConnectionSettingsControl
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(mainPanel);
			Name = "AdvancedConnectionSettingsControl";
			Size = new Size(318, 400);
			mainPanel.ResumeLayout(false);
			mainPanel.PerformLayout();
			((ISupportInitialize)seConnectionTimeout.Properties).EndInit();
			((ISupportInitialize)seConnectionTimeout).EndInit();
			((ISupportInitialize)seExecutionTimeout.Properties).EndInit();
			((ISupportInitialize)seExecutionTimeout).EndInit();
			((ISupportInitialize)chkUseUnicode.Properties).EndInit();
			((ISupportInitialize)chkUseUnicode).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Replaces the designer's fixed texts with localized resources, so it must run after
		/// InitializeComponent.
		/// </summary>
		private void InitLocalizedComponents()
		{
			lbConnectionTimeout.Text           = PgSqlRes.AdvancedConnectionSettingsControl_lbConnectionTimeout_Text;
			lbConnectionSeconds.Text           = PgSqlRes.AdvancedConnectionSettingsControl_lbConnectionSeconds_Text;
			lbExecutionTimeout.Text            = PgSqlRes.AdvancedConnectionSettingsControl_lbExecutionTimeout_Text;
			lbExecSeconds.Text                 = PgSqlRes.AdvancedConnectionSettingsControl_lbExecSeconds_Text;
			chkUseUnicode.Properties.Caption   = PgSqlRes.AdvancedConnectionSettingsControl_chkUseUnicode_Properties_Caption;
		}
	}
}
