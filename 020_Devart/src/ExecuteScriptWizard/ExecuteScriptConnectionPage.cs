/*
 * A wizard page where the user picks a connection, an optional target database, a script file and
 * its encoding before the script is run. Each editor is data-bound to an ExecuteScriptViewModel
 * built from the wizard. The view model talks back through PropertyChanged: it shows or hides the
 * comment and SQL file name controls and refreshes the wizard buttons when CanContinue changes.
 * The connection list is filled and a connection preselected only on the first LoadStateInternal
 * call. The file path can be typed, chosen in an open dialog or dropped onto the file editor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Devart.DbForge;
using Devart.DbForge.Controls;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using Devart.Shell.Wizards;

namespace ExecuteScriptWizard
{
	internal class ExecuteScriptConnectionPage : WizardPage
	{
		private ExecuteScriptViewModel viewModel;
		/// <summary>
		/// The browse dialog falls back to this folder. It starts as the registry value
		/// "SchemaExportFolder" (defaulting to the Personal folder), or the application documents
		/// directory if that is empty, and is updated after each accepted dialog.
		/// </summary>
		private string lastDirectory;
		private IContainer components;
		private TableLayoutPanel tlpMain;
		private LabelControl lbConnection;
		private ConnectionComboBox cbConnection;
		private LabelControl lbDatabase;
		private DatabaseComboBox cbDatabase;
		private LabelControl lbFileName;
		private ButtonEdit beFileName;
		private LabelControl lbEncoding;
		private ComboBoxEdit cbEncoding;
		private LabelControl lbZipInfo;
		private LabelControl lbSqlFileName;
		private LabelControl lbComment;
		private MemoEdit meComment;

		public ExecuteScriptConnectionPage(IWizard wizard) : base(wizard)
		{
			InitializeComponent();
			LocalizeComponent();
			lastDirectory = RegUtils.GetDirectoryFromRegistry(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SchemaExportFolder", true);
			if (string.IsNullOrEmpty(lastDirectory))
				lastDirectory = RegUtils.GetApplicationDocumentsDirectory(true);
			ActiveControl = beFileName;
			// The cast requires the wizard to be a PgSqlExecuteScriptWizard; any other IWizard
			// throws InvalidCastException here.
			viewModel = new ExecuteScriptViewModel((PgSqlExecuteScriptWizard)wizard);
			// Bindings need the view model, so they must come after it is created.
			InitializeBindings();
			cbEncoding.Properties.Items.AddRange((ICollection)viewModel.GetSystemEncodings());
			cbEncoding.Properties.CustomItemDisplayText += cbEncoding_CustomItemDisplayText;
			cbEncoding.Properties.CustomDisplayText += cbEncoding_CustomDisplayText;
			cbDatabase.Presenter = viewModel.GetDatabaseComboBoxPresenter();
			cbDatabase.ShowToolTips = true;
			// The comment and SQL file name controls stay hidden, as set in the designer, until
			// the view model raises the matching property change.
			viewModel.PropertyChanged += viewModel_PropertyChanged;
		}

		protected override void OnFirstLoad()
		{
			base.OnFirstLoad();
		}

		/// <summary>
		/// The wizard's Next state mirrors the view model; UpdateButtons re-reads it whenever
		/// "CanContinue" is raised.
		/// </summary>
		protected override bool CanContinue
		{
			get { return viewModel.CanContinue; }
		}

		protected override void LoadStateInternal(bool firstTime)
		{
			base.LoadStateInternal(firstTime);
			// Later visits keep the user's choice; only the first load fills the connection list
			// and preselects one.
			if (!firstTime)
				return;
			cbConnection.InitializeConnections();
			UpdateConnection();
			Focus();
		}

		private void InitializeBindings()
		{
			cbEncoding.DataBindings.Add("EditValue", viewModel, "EncodingInfo", false, DataSourceUpdateMode.OnPropertyChanged);
			cbConnection.DataBindings.Add("Text", viewModel, "ConnectionName", false, DataSourceUpdateMode.OnPropertyChanged);
			cbConnection.DataBindings.Add("Provider", viewModel, "Provider");
			cbDatabase.DataBindings.Add("EditValue", viewModel, "DatabaseName", false, DataSourceUpdateMode.OnPropertyChanged);
			beFileName.DataBindings.Add("EditValue", viewModel, "FileName", false, DataSourceUpdateMode.OnPropertyChanged);
			meComment.DataBindings.Add("Text", viewModel, "Comment");
			lbSqlFileName.DataBindings.Add("Text", viewModel, "SqlFileName");
		}

		/// <summary>
		/// If the view model resolves no connection support, the combo keeps its current value, but
		/// the buttons are refreshed either way.
		/// </summary>
		private void UpdateConnection()
		{
			viewModel.ResolveConnectionSupport();
			IDataConnectionSupport connectionSupport = viewModel.GetConnectionSupport();
			if (connectionSupport != null)
				cbConnection.SetValue(connectionSupport.DataConnection);
			UpdateButtons();
		}

		private void beFileName_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			string directory, fileName;
			FileUtils.DecomposePath(viewModel.FileName, out directory, out fileName);
			OpenFileDialog dialog = new OpenFileDialog();
			// Because + binds tighter than ?:, the any-file filter is appended only in the SQL
			// branch; with "ZipSupport" the schema import filter is used alone.
			dialog.Filter = ServiceManager.Features.IsAvailable("ZipSupport") ? DbStringsRes.SchemaImportFileFilter : DbStringsRes.SqlFileFilter + "|" + GlossaryRes.AnyFileFilter;
			// The folder of the current file name wins when it exists and differs from
			// lastDirectory. For example, FileName "C:\s\a.sql" with C:\s present opens in C:\s.
			if (lastDirectory != directory && Directory.Exists(directory))
				dialog.InitialDirectory = directory;
			else
				dialog.InitialDirectory = lastDirectory;
			dialog.FileName = fileName;
			dialog.FilterIndex = 0;
			if (dialog.ShowDialog(Wizard.CurrentPage) == DialogResult.OK)
			{
				// The binding pushes this straight to the view model's FileName, since it updates
				// on property change.
				beFileName.EditValue = dialog.FileName;
				lastDirectory = Path.GetDirectoryName(dialog.FileName);
			}
		}

		private void beFileName_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
				// When several files are dropped, only the first is used.
				if (files != null && files.Length > 0)
					beFileName.EditValue = files[0];
			}
		}

		private void beFileName_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
				return;
			}
			e.Effect = DragDropEffects.None;
		}

		private void cbEncoding_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e)
		{
			e.DisplayText = FormatEncoding(e.Item);
		}

		private void cbEncoding_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			e.DisplayText = FormatEncoding(e.Value);
		}

		private string FormatEncoding(object value)
		{
			if (value == null)
				return null;
			// The cast relies on the items being the EncodingInfo objects added in the
			// constructor. UTF-8, for example, shows as "Unicode (UTF-8) - Codepage 65001".
			EncodingInfo encoding = (EncodingInfo)value;
			return string.Format("{0} - Codepage {1}", encoding.DisplayName, encoding.CodePage);
		}

		private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "CommentVisible":
					// The label and the memo are always shown or hidden together.
					meComment.Visible = lbComment.Visible = viewModel.CommentVisible;
					break;
				case "CanContinue":
					UpdateButtons();
					break;
				case "SqlFileNameVisible":
					lbSqlFileName.Visible = viewModel.SqlFileNameVisible;
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The two-column table gives row 10 a fixed 42 px for the comment memo and lets row 11
		/// take the leftover height. The file editor, encoding combo, archive label and memo span
		/// both columns.
		/// </summary>
		private void InitializeComponent()
		{
			tlpMain = new TableLayoutPanel();
			lbConnection = new LabelControl();
			cbConnection = new ConnectionComboBox();
			lbDatabase = new LabelControl();
			cbDatabase = new DatabaseComboBox();
			beFileName = new ButtonEdit();
			lbFileName = new LabelControl();
			lbEncoding = new LabelControl();
			cbEncoding = new ComboBoxEdit();
			lbZipInfo = new LabelControl();
			lbSqlFileName = new LabelControl();
			lbComment = new LabelControl();
			meComment = new MemoEdit();
			tlpMain.SuspendLayout();
			((ISupportInitialize)cbConnection).BeginInit();
			((ISupportInitialize)cbConnection.Properties).BeginInit();
			((ISupportInitialize)cbDatabase).BeginInit();
			((ISupportInitialize)((ImageComboBoxWithActiveItem)cbDatabase).Properties).BeginInit();
			((ISupportInitialize)beFileName).BeginInit();
			((ISupportInitialize)beFileName.Properties).BeginInit();
			((ISupportInitialize)cbEncoding).BeginInit();
			((ISupportInitialize)cbEncoding.Properties).BeginInit();
			((ISupportInitialize)meComment).BeginInit();
			((ISupportInitialize)meComment.Properties).BeginInit();
			SuspendLayout();
			// 
			// tlpMain
			// 
			tlpMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpMain.ColumnCount = 2;
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tlpMain.Controls.Add(lbConnection, 0, 0);
			tlpMain.Controls.Add(cbConnection, 0, 1);
			tlpMain.Controls.Add(lbDatabase, 1, 0);
			tlpMain.Controls.Add(cbDatabase, 1, 1);
			tlpMain.Controls.Add(lbFileName, 0, 3);
			tlpMain.Controls.Add(beFileName, 0, 4);
			tlpMain.Controls.Add(lbEncoding, 0, 5);
			tlpMain.Controls.Add(cbEncoding, 0, 6);
			tlpMain.Controls.Add(lbZipInfo, 0, 7);
			tlpMain.Controls.Add(lbSqlFileName, 0, 8);
			tlpMain.Controls.Add(lbComment, 0, 9);
			tlpMain.Controls.Add(meComment, 0, 10);
			tlpMain.Dock = DockStyle.Fill;
			tlpMain.Location = new Point(0, 0);
			tlpMain.Margin = new Padding(0);
			tlpMain.Name = "tlpMain";
			tlpMain.RowCount = 13;
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.Size = new Size(565, 368);
			tlpMain.TabIndex = 0;
			// 
			// lbConnection
			// 
			lbConnection.Location = new Point(0, 0);
			lbConnection.Margin = new Padding(0, 0, 0, 4);
			lbConnection.Name = "lbConnection";
			lbConnection.Size = new Size(58, 13);
			lbConnection.TabIndex = 0;
			lbConnection.Text = "C&onnection:";
			// 
			// cbConnection
			// 
			cbConnection.CanBeEmpty = false;
			cbConnection.Dock = DockStyle.Fill;
			cbConnection.ForceRefresh = true;
			cbConnection.Initialized = false;
			cbConnection.Location = new Point(0, 17);
			cbConnection.Margin = new Padding(0, 0, 6, 0);
			cbConnection.Name = "cbConnection";
			cbConnection.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cbConnection.Properties.Initialized = false;
			cbConnection.Size = new Size(276, 20);
			cbConnection.TabIndex = 1;
			// 
			// lbDatabase
			// 
			lbDatabase.Location = new Point(288, 0);
			lbDatabase.Margin = new Padding(6, 0, 0, 4);
			lbDatabase.Name = "lbDatabase";
			lbDatabase.Size = new Size(50, 13);
			lbDatabase.TabIndex = 2;
			lbDatabase.Text = "&Database";
			// 
			// cbDatabase
			// 
			cbDatabase.AllowAddNewDatabase = false;
			cbDatabase.CanBeEmpty = false;
			cbDatabase.Dock = DockStyle.Fill;
			cbDatabase.ForceRefresh = true;
			cbDatabase.Initialized = false;
			cbDatabase.Location = new Point(288, 17);
			cbDatabase.Margin = new Padding(6, 0, 0, 0);
			cbDatabase.Name = "cbDatabase";
			cbDatabase.ObjectsGetter = null;
			((ImageComboBoxWithActiveItem)cbDatabase).Properties.Initialized = false;
			((ImageComboBoxWithActiveItem)cbDatabase).Properties.TextEditStyle = TextEditStyles.Standard;
			cbDatabase.Size = new Size(277, 20);
			cbDatabase.TabIndex = 3;
			cbDatabase.ToolTip = "Clear value to use <As In Script>";
			// 
			// beFileName
			// 
			tlpMain.SetColumnSpan(beFileName, 2);
			beFileName.AllowDrop = true;
			beFileName.Dock = DockStyle.Fill;
			beFileName.Location = new Point(0, 89);
			beFileName.Margin = new Padding(0);
			beFileName.Name = "beFileName";
			beFileName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			beFileName.Size = new Size(565, 20);
			beFileName.TabIndex = 6;
			beFileName.ButtonClick += beFileName_ButtonClick;
			beFileName.DragDrop += beFileName_DragDrop;
			beFileName.DragEnter += beFileName_DragEnter;
			// 
			// lbFileName
			// 
			lbFileName.Location = new Point(0, 72);
			lbFileName.Margin = new Padding(0, 8, 0, 4);
			lbFileName.Name = "lbFileName";
			lbFileName.Size = new Size(49, 13);
			lbFileName.TabIndex = 5;
			lbFileName.Text = "SQL &file name:";
			// 
			// lbEncoding
			// 
			lbEncoding.Location = new Point(0, 117);
			lbEncoding.Margin = new Padding(0, 8, 0, 4);
			lbEncoding.Name = "lbEncoding";
			lbEncoding.Size = new Size(86, 13);
			lbEncoding.TabIndex = 7;
			lbEncoding.Text = "SQL file &encoding:";
			// 
			// cbEncoding
			// 
			tlpMain.SetColumnSpan(cbEncoding, 2);
			cbEncoding.Dock = DockStyle.Fill;
			cbEncoding.Location = new Point(0, 134);
			cbEncoding.Margin = new Padding(0);
			cbEncoding.Name = "cbEncoding";
			cbEncoding.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cbEncoding.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			cbEncoding.Size = new Size(565, 20);
			cbEncoding.TabIndex = 8;
			// 
			// lbZipInfo
			// 
			tlpMain.SetColumnSpan(lbZipInfo, 2);
			lbZipInfo.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			lbZipInfo.Appearance.Options.UseFont = true;
			lbZipInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
			lbZipInfo.Dock = DockStyle.Fill;
			lbZipInfo.LineLocation = LineLocation.Bottom;
			lbZipInfo.LineVisible = true;
			lbZipInfo.Location = new Point(0, 0);
			lbZipInfo.Margin = new Padding(0, 16, 0, 0);
			lbZipInfo.Name = "lbZipInfo";
			lbZipInfo.Size = new Size(539, 13);
			lbZipInfo.TabIndex = 9;
			lbZipInfo.Text = "Archive information";
			lbZipInfo.Visible = false;
			// 
			// lbSqlFileName
			// 
			lbSqlFileName.Dock = DockStyle.Fill;
			lbSqlFileName.Location = new Point(8, 8);
			lbSqlFileName.Margin = new Padding(8, 8, 0, 0);
			lbSqlFileName.Name = "lbSqlFileName";
			lbSqlFileName.Size = new Size(545, 13);
			lbSqlFileName.TabIndex = 10;
			lbSqlFileName.Visible = false;
			// 
			// lbComment
			// 
			lbComment.Location = new Point(8, 29);
			lbComment.Margin = new Padding(8, 8, 0, 4);
			lbComment.Name = "lbComment";
			lbComment.Size = new Size(49, 13);
			lbComment.TabIndex = 11;
			lbComment.Text = "Co&mment:";
			lbComment.Visible = false;
			// 
			// meComment
			// 
			tlpMain.SetColumnSpan(meComment, 2);
			meComment.Dock = DockStyle.Fill;
			meComment.Location = new Point(11, 49);
			meComment.Margin = new Padding(8, 0, 0, 0);
			meComment.Name = "meComment";
			meComment.Properties.ReadOnly = true;
			meComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			meComment.Properties.WordWrap = false;
			meComment.Size = new Size(539, 40);
			meComment.TabIndex = 12;
			meComment.Visible = false;
			// 
			// ExecuteScriptConnectionPage
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(tlpMain);
			Location = new Point(0, 0);
			Name = "PgSqlExecuteScriptConnectionPage";
			Padding = new Padding(8);
			Size = new Size(565, 368);
			tlpMain.ResumeLayout(false);
			tlpMain.PerformLayout();
			((ISupportInitialize)cbConnection.Properties).EndInit();
			((ISupportInitialize)cbConnection).EndInit();
			((ISupportInitialize)((ImageComboBoxWithActiveItem)cbDatabase).Properties).EndInit();
			((ISupportInitialize)cbDatabase).EndInit();
			((ISupportInitialize)beFileName.Properties).EndInit();
			((ISupportInitialize)beFileName).EndInit();
			((ISupportInitialize)cbEncoding.Properties).EndInit();
			((ISupportInitialize)cbEncoding).EndInit();
			((ISupportInitialize)meComment.Properties).EndInit();
			((ISupportInitialize)meComment).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// This replaces the designer texts with resource strings, so it must run after
		/// InitializeComponent has created the controls.
		/// </summary>
		private void LocalizeComponent()
		{
			lbConnection.Text = PgSqlSchemaToolsRes.PgSqlExecuteScriptConnectionPage_lbConnection_Text;
			lbDatabase.Text = PgSqlSchemaToolsRes.PgSqlExecuteScriptConnectionPage_lbDatabase_Text;
			cbDatabase.ToolTip = PgSqlSchemaToolsRes.PgSqlExecuteScriptConnectionPage_cbDatabase_ToolTip;
			lbFileName.Text = PgSqlSchemaToolsRes.PgSqlExecuteScriptConnectionPage_lbFileName_Text;
			lbEncoding.Text = PgSqlSchemaToolsRes.PgSqlExecuteScriptConnectionPage_lbEncoding_Text;
			lbZipInfo.Text = PgSqlSchemaToolsRes.PgSqlExecuteScriptConnectionPage_lbZipInfo_Text;
			lbComment.Text = PgSqlSchemaToolsRes.PgSqlExecuteScriptConnectionPage_lbComment_Text;
		}
	}
}
