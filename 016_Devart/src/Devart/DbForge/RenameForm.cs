/*
 * Runs a base dialog for entering a new name and choosing rename options, and keeps those options
 * in a RenameOptions instance saved as one bit-flag registry value. The constructor resolves a
 * name converter from the container, creates the options and copies the checkbox defaults into
 * them. When the base dialog loads its registry info, the stored options are copied back onto the
 * checkboxes. Each edit of the name enables OK only for a non-empty validated result. OK copies
 * the checkboxes into the options before the overridable apply step, and options are saved only
 * after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Shell;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace Devart.DbForge
{
	public abstract class RenameForm : Devart.Shell.Controls.SizeableDialog
	{
		private TableLayoutPanel tlpLayout;

		protected ISchemaObjectNameConverter nameConverter;

		protected LabelControl lbNewName;

		protected TextEdit edLocation;

		protected TextEdit edRename;

		protected CheckEdit chkOverloads;

		protected LabelControl lbLocation;

		protected CheckEdit chkStrings;

		protected CheckEdit chkComments;

		protected CheckEdit chkPreview;

		protected SimpleButton btOk;

		protected SimpleButton btCancel;

		private TableLayoutPanel tlpButtons;

		private RenameOptions options;

		protected IIocContainer container;

		public RenameForm(IIocContainer container)
		{
			InitializeComponent();
			ApplyLocalization();
			this.container = container;
			nameConverter = IocContainerExtentions.Resolve<ISchemaObjectNameConverter>((IServiceProvider)container, Array.Empty<object>());
			useRegistrySaving = true;
			edRename.Properties.MaxLength = MaxIdentifierLength;
			Options = new RenameOptions();
			// With false, Sync reads the checkboxes into the options, so new options start from
			// the designer defaults: preview, strings and comments checked, overloads unchecked.
			Sync(updateControls: false);
			((Control)btOk).Text = GlossaryRes.OkButton;
			((Control)btCancel).Text = GlossaryRes.CancelButton;
		}

		public RenameOptions Options
		{
			get
			{
				return options;
			}
			private set
			{
				options = value;
			}
		}

		/// <summary>
		/// Read once in the constructor to cap the name editor's length.
		/// </summary>
		protected virtual int MaxIdentifierLength => 128;

		protected virtual string GetRenameText()
		{
			// The typed text goes through the converter's validation, and an empty or null result
			// leaves OK disabled in OnRenameTextChanged.
			return nameConverter.Validate(((Control)edRename).Text, (ValidateOptions)40);
		}

		protected virtual void OnRenameTextChanged()
		{
			if (Options != null)
			{
				Options.NewName = GetRenameText();
				((Control)btOk).Enabled = !string.IsNullOrEmpty(Options.NewName);
			}
		}

		protected virtual void OnApply()
		{
			((Form)this).DialogResult = DialogResult.OK;
		}

		protected override void SaveRegistryAdditionalInfo(RegistryKey key)
		{
			base.SaveRegistryAdditionalInfo(key);
			// Saving only after OK keeps choices from a cancelled dialog out of the registry.
			if (((Form)this).DialogResult == DialogResult.OK && Options != null)
			{
				Options.SaveToRegistry(key);
			}
		}

		protected override void LoadRegistryAdditionalInfo(RegistryKey key)
		{
			base.LoadRegistryAdditionalInfo(key);
			// The loaded values must reach the checkboxes, or the first Sync from OK would
			// overwrite them with the designer defaults.
			Options.LoadFromRegistry(key);
			Sync(updateControls: true);
		}

		private void InitializeComponent()
		{
			tlpLayout = new System.Windows.Forms.TableLayoutPanel();
			tlpButtons = new System.Windows.Forms.TableLayoutPanel();
			btOk = new DevExpress.XtraEditors.SimpleButton();
			btCancel = new DevExpress.XtraEditors.SimpleButton();
			lbNewName = new DevExpress.XtraEditors.LabelControl();
			edLocation = new DevExpress.XtraEditors.TextEdit();
			edRename = new DevExpress.XtraEditors.TextEdit();
			chkOverloads = new DevExpress.XtraEditors.CheckEdit();
			lbLocation = new DevExpress.XtraEditors.LabelControl();
			chkStrings = new DevExpress.XtraEditors.CheckEdit();
			chkComments = new DevExpress.XtraEditors.CheckEdit();
			chkPreview = new DevExpress.XtraEditors.CheckEdit();
			tlpLayout.SuspendLayout();
			tlpButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)edLocation).BeginInit();
			((System.ComponentModel.ISupportInitialize)edLocation.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)edRename).BeginInit();
			((System.ComponentModel.ISupportInitialize)edRename.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkOverloads).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkOverloads.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkStrings).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkStrings.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkComments).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkComments.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkPreview).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkPreview.Properties).BeginInit();
			((Control)this).SuspendLayout();
			((Control)tlpLayout).AutoSize = true;
			tlpLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpLayout.ColumnCount = 1;
			tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));
			tlpLayout.Controls.Add((Control)(object)tlpButtons, 0, 9);
			tlpLayout.Controls.Add((Control)(object)lbNewName, 0, 0);
			tlpLayout.Controls.Add((Control)(object)edLocation, 0, 3);
			tlpLayout.Controls.Add((Control)(object)edRename, 0, 1);
			tlpLayout.Controls.Add((Control)(object)chkOverloads, 0, 8);
			tlpLayout.Controls.Add((Control)(object)lbLocation, 0, 2);
			tlpLayout.Controls.Add((Control)(object)chkStrings, 0, 7);
			tlpLayout.Controls.Add((Control)(object)chkComments, 0, 6);
			tlpLayout.Controls.Add((Control)(object)chkPreview, 0, 5);
			((Control)tlpLayout).Location = new Point(0, 0);
			((Control)tlpLayout).Margin = new System.Windows.Forms.Padding(0);
			((Control)tlpLayout).Name = "tlpLayout";
			tlpLayout.Padding = new System.Windows.Forms.Padding(8);
			tlpLayout.RowCount = 10;
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 20f));
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
			((Control)tlpLayout).Size = new Size(373, 257);
			((Control)tlpLayout).TabIndex = 13;
			((Control)tlpButtons).AutoSize = true;
			tlpButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpButtons.ColumnCount = 2;
			tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100f));
			tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tlpButtons.Controls.Add((Control)(object)btOk, 0, 0);
			tlpButtons.Controls.Add((Control)(object)btCancel, 1, 0);
			((Control)tlpButtons).Dock = DockStyle.Fill;
			((Control)tlpButtons).Location = new Point(8, 226);
			((Control)tlpButtons).Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			((Control)tlpButtons).Name = "tlpButtons";
			tlpButtons.RowCount = 1;
			tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100f));
			((Control)tlpButtons).Size = new Size(357, 23);
			((Control)tlpButtons).TabIndex = 14;
			((Control)btOk).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((Control)btOk).Enabled = false;
			((Control)btOk).Location = new Point(199, 0);
			((Control)btOk).Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
			((Control)btOk).Name = "btOk";
			((Control)btOk).Size = new Size(75, 23);
			((Control)btOk).TabIndex = 11;
			((Control)btOk).Click += new System.EventHandler(btOk_Click);
			((Control)btCancel).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			((BaseButton)btCancel).DialogResult = DialogResult.Cancel;
			((Control)btCancel).Location = new Point(282, 0);
			((Control)btCancel).Margin = new System.Windows.Forms.Padding(0);
			((Control)btCancel).Name = "btCancel";
			((Control)btCancel).Size = new Size(75, 23);
			((Control)btCancel).TabIndex = 12;
			lbNewName.AutoSizeMode = LabelAutoSizeMode.Vertical;
			((Control)lbNewName).Location = new Point(11, 8);
			((Control)lbNewName).Margin = new System.Windows.Forms.Padding(3, 0, 0, 4);
			((Control)lbNewName).Name = "lbNewName";
			((Control)lbNewName).Size = new Size(54, 13);
			((Control)lbNewName).TabIndex = 0;
			((Control)lbNewName).Text = "&New name:";
			((Control)edLocation).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)edLocation).Location = new Point(8, 70);
			((Control)edLocation).Margin = new System.Windows.Forms.Padding(0);
			((Control)edLocation).Name = "edLocation";
			edLocation.Properties.ReadOnly = true;
			((Control)edLocation).Size = new Size(357, 20);
			((Control)edLocation).TabIndex = 3;
			((Control)edRename).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)edRename).Location = new Point(8, 25);
			((Control)edRename).Margin = new System.Windows.Forms.Padding(0);
			((Control)edRename).Name = "edRename";
			((Control)edRename).Size = new Size(357, 20);
			((Control)edRename).TabIndex = 1;
			((Control)edRename).TextChanged += new System.EventHandler(edRename_TextChanged);
			((Control)chkOverloads).Location = new Point(8, 199);
			((Control)chkOverloads).Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			((Control)chkOverloads).Name = "chkOverloads";
			chkOverloads.Properties.AutoWidth = true;
			chkOverloads.Properties.Caption = "Rename overloads";
			((Control)chkOverloads).Size = new Size(111, 19);
			((Control)chkOverloads).TabIndex = 7;
			((Control)chkOverloads).Visible = false;
			lbLocation.AutoSizeMode = LabelAutoSizeMode.Vertical;
			((Control)lbLocation).Location = new Point(11, 53);
			((Control)lbLocation).Margin = new System.Windows.Forms.Padding(3, 8, 0, 4);
			((Control)lbLocation).Name = "lbLocation";
			((Control)lbLocation).Size = new Size(44, 13);
			((Control)lbLocation).TabIndex = 2;
			((Control)lbLocation).Text = "Location:";
			((BaseEdit)chkStrings).EditValue = true;
			((Control)chkStrings).Location = new Point(8, 172);
			((Control)chkStrings).Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			((Control)chkStrings).Name = "chkStrings";
			chkStrings.Properties.AutoWidth = true;
			chkStrings.Properties.Caption = "Search in &strings";
			((Control)chkStrings).Size = new Size(101, 19);
			((Control)chkStrings).TabIndex = 5;
			((BaseEdit)chkComments).EditValue = true;
			((Control)chkComments).Location = new Point(8, 145);
			((Control)chkComments).Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			((Control)chkComments).Name = "chkComments";
			chkComments.Properties.AutoWidth = true;
			chkComments.Properties.Caption = "Search in &comments";
			((Control)chkComments).Size = new Size(117, 19);
			((Control)chkComments).TabIndex = 6;
			((BaseEdit)chkPreview).EditValue = true;
			((Control)chkPreview).Location = new Point(8, 118);
			((Control)chkPreview).Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			((Control)chkPreview).Name = "chkPreview";
			chkPreview.Properties.AutoWidth = true;
			chkPreview.Properties.Caption = "Pre&view reference changes";
			((Control)chkPreview).Size = new Size(153, 19);
			((Control)chkPreview).TabIndex = 4;
			((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 13f);
			((Control)this).AutoSize = true;
			((Form)this).AutoSizeMode = AutoSizeMode.GrowAndShrink;
			((Form)this).ClientSize = new Size(373, 258);
			((Control)this).Controls.Add((Control)(object)tlpLayout);
			((Form)this).FormBorderStyle = FormBorderStyle.FixedDialog;
			((Control)this).Name = "RenameForm";
			((Form)this).SizeGripStyle = SizeGripStyle.Hide;
			((Control)this).Text = "Rename";
			((Form)this).Shown += new System.EventHandler(RenameForm_Shown);
			((Control)tlpLayout).ResumeLayout(false);
			((Control)tlpLayout).PerformLayout();
			((Control)tlpButtons).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)edLocation.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)edLocation).EndInit();
			((System.ComponentModel.ISupportInitialize)edRename.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)edRename).EndInit();
			((System.ComponentModel.ISupportInitialize)chkOverloads.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkOverloads).EndInit();
			((System.ComponentModel.ISupportInitialize)chkStrings.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkStrings).EndInit();
			((System.ComponentModel.ISupportInitialize)chkComments.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkComments).EndInit();
			((System.ComponentModel.ISupportInitialize)chkPreview.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkPreview).EndInit();
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}

		private void ApplyLocalization()
		{
			((Control)lbNewName).Text = SqlCompleteRes.RenameForm_lbNewName_Text;
			((Control)lbLocation).Text = SqlCompleteRes.RenameForm_lbLocation_Text;
			((Control)this).Text = SqlCompleteRes.RenameForm_this_Text;
			chkOverloads.Properties.Caption = SqlCompleteRes.RenameForm_chkOverloads_Properties_Caption;
			chkStrings.Properties.Caption = SqlCompleteRes.RenameForm_chkStrings_Properties_Caption;
			chkComments.Properties.Caption = SqlCompleteRes.RenameForm_chkComments_Properties_Caption;
			chkPreview.Properties.Caption = SqlCompleteRes.RenameForm_chkPreview_Properties_Caption;
		}

		/// <summary>
		/// Copies one way only: true pushes Options onto the checkboxes, and false pulls the
		/// checkboxes into Options. It does nothing while Options is null.
		/// </summary>
		protected virtual void Sync(bool updateControls)
		{
			if (Options != null)
			{
				if (updateControls)
				{
					chkPreview.Checked = Options.ShowPreview;
					chkStrings.Checked = Options.LookInStrings;
					chkComments.Checked = Options.LookInComments;
					chkOverloads.Checked = Options.RenameOverloads;
				}
				else
				{
					Options.ShowPreview = chkPreview.Checked;
					Options.LookInStrings = chkStrings.Checked;
					Options.LookInComments = chkComments.Checked;
					Options.RenameOverloads = chkOverloads.Checked;
				}
			}
		}

		private void edRename_TextChanged(object sender, EventArgs e)
		{
			OnRenameTextChanged();
		}

		private void RenameForm_Shown(object sender, EventArgs e)
		{
			// If focus rests on the form itself, selection moves to the next control in tab order.
			if (((Control)this).Focused)
			{
				((Control)this).GetNextControl((Control)this, true).Select();
			}
		}

		private void btOk_Click(object sender, EventArgs e)
		{
			// The checkbox state is copied first, so OnApply overrides see the final choices.
			Sync(updateControls: false);
			OnApply();
		}
	}
	public class RenameOptions
	{
		public string OldName;

		public string NewName;

		public bool ShowPreview;

		public bool LookInStrings;

		public bool LookInComments;

		public bool RenameOverloads;

		/// <summary>
		/// A set bit marks a disabled option, so 0 means all four are on. For example, preview off
		/// and overloads off give 1|8 = 9.
		/// </summary>
		public void SaveToRegistry(RegistryKey key)
		{
			uint num = 0u;
			if (!ShowPreview)
			{
				num |= 1u;
			}
			if (!LookInStrings)
			{
				num |= 2u;
			}
			if (!LookInComments)
			{
				num |= 4u;
			}
			if (!RenameOverloads)
			{
				num |= 8u;
			}
			key.SetValue("Options", (object)num, RegistryValueKind.DWord);
		}

		public void LoadFromRegistry(RegistryKey key)
		{
			// A missing value defaults to 0, which turns every option on. A DWORD comes back as
			// int, and any other type leaves the fields unchanged.
			object value = key.GetValue("Options", (object)0);
			if (value is int)
			{
				// With a stored value of 9, ShowPreview and RenameOverloads become false and the
				// other two become true.
				uint num = (uint)(int)value;
				ShowPreview = (num & 1) == 0;
				LookInStrings = (num & 2) == 0;
				LookInComments = (num & 4) == 0;
				RenameOverloads = (num & 8) == 0;
			}
		}
	}
}
