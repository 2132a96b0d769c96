/*
 * Dialog that picks a simulated license state for testing. The user chooses an edition with the
 * radio buttons and then clicks one of five state buttons. OnSelectClick combines the two choices
 * into TestType and closes the form, and callers read TestType afterwards. After the designer code
 * builds the controls, HandleButtonsClick overwrites their texts with localized resource strings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Devart.Trial.Test
{
	public class TestSelectioForm : Form
	{
		/// <summary>
		/// Keeps its default value if the form closes without a state button being clicked.
		/// </summary>
		public TestType TestType { get; private set; }

		public TestSelectioForm()
		{
			InitializeComponent();
			HandleButtonsClick();
		}

		private void OnSelectClick(object sender, EventArgs e)
		{
			// The button picks the state family and the checked radio button picks the edition;
			// for example, Trial Expired with Pro checked gives TrialProExpired. rbEnt starts
			// checked, and radio buttons in one panel exclude each other, so one branch normally
			// matches.
			if (sender == btnTrial)
			{
				if (rbEnt.Checked)
					TestType = TestType.TrialEnt;
				else if (rbPro.Checked)
					TestType = TestType.TrialPro;
				else if (rbStd.Checked)
					TestType = TestType.TrialStd;
			}
			else if (sender == btnTrialExpired)
			{
				if (rbEnt.Checked)
					TestType = TestType.TrialEntExpired;
				else if (rbPro.Checked)
					TestType = TestType.TrialProExpired;
				else if (rbStd.Checked)
					TestType = TestType.TrialStdExpired;
			}
			else if (sender == btnLicensed)
			{
				if (rbEnt.Checked)
					TestType = TestType.Enterprise;
				else if (rbPro.Checked)
					TestType = TestType.Professional;
				else if (rbStd.Checked)
					TestType = TestType.Standard;
			}
			else if (sender == btnUnlimited)
			{
				if (rbEnt.Checked)
					TestType = TestType.UnlimitedEnt;
				else if (rbPro.Checked)
					TestType = TestType.UnlimitedPro;
				else if (rbStd.Checked)
					TestType = TestType.UnlimitedStd;
			}
			else if (sender == btnSubscriptionExpired)
			{
				if (rbEnt.Checked)
					TestType = TestType.SubscriptionExpiredEnt;
				else if (rbPro.Checked)
					TestType = TestType.SubscriptionExpiredPro;
				else if (rbStd.Checked)
					TestType = TestType.SubscriptionExpiredStd;
			}

			// Every state button closes the form, so each showing yields exactly one selection.
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			// The null check matters because InitializeComponent never assigns components.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.rbEnt = new System.Windows.Forms.RadioButton();
			this.rbPro = new System.Windows.Forms.RadioButton();
			this.rbStd = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.btnLicensed = new System.Windows.Forms.Button();
			this.btnTrial = new System.Windows.Forms.Button();
			this.btnTrialExpired = new System.Windows.Forms.Button();
			this.btnUnlimited = new System.Windows.Forms.Button();
			this.btnSubscriptionExpired = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnLicensed, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.btnTrial, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnTrialExpired, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnUnlimited, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.btnSubscriptionExpired, 1, 6);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(32, 32);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 7;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(289, 351);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.rbEnt, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.rbPro, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.rbStd, 2, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 36);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(171, 33);
			this.tableLayoutPanel2.TabIndex = 5;
			// 
			// rbEnt
			// 
			this.rbEnt.AutoSize = true;
			this.rbEnt.Checked = true;
			this.rbEnt.Location = new System.Drawing.Point(8, 8);
			this.rbEnt.Margin = new System.Windows.Forms.Padding(8);
			this.rbEnt.Name = "rbEnt";
			this.rbEnt.Size = new System.Drawing.Size(41, 17);
			this.rbEnt.TabIndex = 7;
			this.rbEnt.TabStop = true;
			this.rbEnt.Text = "Ent.";
			this.rbEnt.UseVisualStyleBackColor = true;
			// 
			// rbPro
			// 
			this.rbPro.AutoSize = true;
			this.rbPro.Location = new System.Drawing.Point(65, 8);
			this.rbPro.Margin = new System.Windows.Forms.Padding(8);
			this.rbPro.Name = "rbPro";
			this.rbPro.Size = new System.Drawing.Size(41, 17);
			this.rbPro.TabIndex = 7;
			this.rbPro.TabStop = true;
			this.rbPro.Text = "Pro.";
			this.rbPro.UseVisualStyleBackColor = true;
			// 
			// rbStd
			// 
			this.rbStd.AutoSize = true;
			this.rbStd.Location = new System.Drawing.Point(122, 8);
			this.rbStd.Margin = new System.Windows.Forms.Padding(8);
			this.rbStd.Name = "rbStd";
			this.rbStd.Size = new System.Drawing.Size(41, 17);
			this.rbStd.TabIndex = 7;
			this.rbStd.TabStop = true;
			this.rbStd.Text = "Std.";
			this.rbStd.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Margin = new System.Windows.Forms.Padding(8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(122, 20);
			this.label1.TabIndex = 5;
			this.label1.Text = "Edition Selector";
			// 
			// btnLicensed
			// 
			this.btnLicensed.Location = new System.Drawing.Point(8, 121);
			this.btnLicensed.Margin = new System.Windows.Forms.Padding(8);
			this.btnLicensed.Name = "btnLicensed";
			this.btnLicensed.Size = new System.Drawing.Size(112, 28);
			this.btnLicensed.TabIndex = 2;
			this.btnLicensed.Text = "Licensed";
			this.btnLicensed.UseVisualStyleBackColor = true;
			this.btnLicensed.Click += new System.EventHandler(this.OnSelectClick);
			// 
			// btnTrial
			// 
			this.btnTrial.Location = new System.Drawing.Point(8, 77);
			this.btnTrial.Margin = new System.Windows.Forms.Padding(8);
			this.btnTrial.Name = "btnTrial";
			this.btnTrial.Size = new System.Drawing.Size(112, 28);
			this.btnTrial.TabIndex = 2;
			this.btnTrial.Text = "Trial";
			this.btnTrial.UseVisualStyleBackColor = true;
			this.btnTrial.Click += new System.EventHandler(this.OnSelectClick);
			// 
			// btnTrialExpired
			// 
			this.btnTrialExpired.Location = new System.Drawing.Point(136, 77);
			this.btnTrialExpired.Margin = new System.Windows.Forms.Padding(8);
			this.btnTrialExpired.Name = "btnTrialExpired";
			this.btnTrialExpired.Size = new System.Drawing.Size(112, 28);
			this.btnTrialExpired.TabIndex = 2;
			this.btnTrialExpired.Text = "Trial Expired";
			this.btnTrialExpired.UseVisualStyleBackColor = true;
			this.btnTrialExpired.Click += new System.EventHandler(this.OnSelectClick);
			// 
			// btnUnlimited
			// 
			this.btnUnlimited.Location = new System.Drawing.Point(8, 165);
			this.btnUnlimited.Margin = new System.Windows.Forms.Padding(8);
			this.btnUnlimited.Name = "btnUnlimited";
			this.btnUnlimited.Size = new System.Drawing.Size(112, 28);
			this.btnUnlimited.TabIndex = 2;
			this.btnUnlimited.Text = "Unlimited";
			this.btnUnlimited.UseVisualStyleBackColor = true;
			this.btnUnlimited.Click += new System.EventHandler(this.OnSelectClick);
			// 
			// btnSubscriptionExpired
			// 
			this.btnSubscriptionExpired.Location = new System.Drawing.Point(136, 165);
			this.btnSubscriptionExpired.Margin = new System.Windows.Forms.Padding(8);
			this.btnSubscriptionExpired.Name = "btnSubscriptionExpired";
			this.btnSubscriptionExpired.Size = new System.Drawing.Size(129, 28);
			this.btnSubscriptionExpired.TabIndex = 2;
			this.btnSubscriptionExpired.Text = "Subcription Expired";
			this.btnSubscriptionExpired.UseVisualStyleBackColor = true;
			this.btnSubscriptionExpired.Click += new System.EventHandler(this.OnSelectClick);
			// 
			// TestSelectioForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(353, 415);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "TestSelectioForm";
			this.Padding = new System.Windows.Forms.Padding(32);
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Test Selection";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Despite its name, this attaches no handlers, because the designer code already wires
		/// every Click to OnSelectClick; it only replaces the designer texts with localized
		/// resources.
		/// </summary>
		private void HandleButtonsClick()
		{
			this.Text = DbForge.TrialRes.TestSelectioForm_this_Text;
			rbEnt.Text = DbForge.TrialRes.TestSelectioForm_rbEnt_Text;
			rbPro.Text = DbForge.TrialRes.TestSelectioForm_rbPro_Text;
			rbStd.Text = DbForge.TrialRes.TestSelectioForm_rbStd_Text;
			label1.Text = DbForge.TrialRes.TestSelectioForm_label1_Text;
			btnLicensed.Text = DbForge.TrialRes.TestSelectioForm_btnLicensed_Text;
			btnTrial.Text = DbForge.TrialRes.TestSelectioForm_btnTrial_Text;
			btnTrialExpired.Text = DbForge.TrialRes.TestSelectioForm_btnTrialExpired_Text;
			btnUnlimited.Text = DbForge.TrialRes.TestSelectioForm_btnUnlimited_Text;
			btnSubscriptionExpired.Text = DbForge.TrialRes.TestSelectioForm_btnSubscriptionExpired_Text;

		}


		/// <summary>
		/// Container for disposable components released in Dispose; nothing shown here adds to it.
		/// </summary>
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private Label label1;
		private RadioButton rbEnt;
		private RadioButton rbPro;
		private RadioButton rbStd;
		private TableLayoutPanel tableLayoutPanel2;
		private Button btnLicensed;
		private Button btnTrial;
		private Button btnTrialExpired;
		private Button btnUnlimited;
		private Button btnSubscriptionExpired;
	}
}
