namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
	partial class ExecutionWarningsOptionView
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
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			this.lcMain = new DevExpress.XtraLayout.LayoutControl();
			this.gcWarnings = new DevExpress.XtraGrid.GridControl();
			this.gvWarnings = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.udMaxScriptSize = new DevExpress.XtraEditors.SpinEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciMaxScriptSize = new DevExpress.XtraLayout.LayoutControlItem();
			this.liSizeUnit = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lbIgnoreCodeFragments = new DevExpress.XtraEditors.LabelControl();
			this.lciIgnoreFragments = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
			this.lcMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcWarnings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWarnings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxScriptSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxScriptSize.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciMaxScriptSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.liSizeUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciIgnoreFragments)).BeginInit();
			this.SuspendLayout();
			// 
			// lcMain
			// 
			this.lcMain.AllowCustomization = false;
			this.lcMain.Controls.Add(this.lbIgnoreCodeFragments);
			this.lcMain.Controls.Add(this.gcWarnings);
			this.lcMain.Controls.Add(this.udMaxScriptSize);
			this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lcMain.Location = new System.Drawing.Point(0, 0);
			this.lcMain.Margin = new System.Windows.Forms.Padding(0);
			this.lcMain.Name = "lcMain";
			this.lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(751, 248, 804, 664);
			this.lcMain.Root = this.Root;
			this.lcMain.Size = new System.Drawing.Size(466, 317);
			this.lcMain.TabIndex = 0;
			this.lcMain.Text = "layoutControl1";
			// 
			// gcWarnings
			// 
			this.gcWarnings.Location = new System.Drawing.Point(0, 28);
			this.gcWarnings.MainView = this.gvWarnings;
			this.gcWarnings.Name = "gcWarnings";
			this.gcWarnings.Size = new System.Drawing.Size(466, 229);
			this.gcWarnings.TabIndex = 5;
			this.gcWarnings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWarnings});
			// 
			// gvWarnings
			// 
			this.gvWarnings.GridControl = this.gcWarnings;
			this.gvWarnings.Name = "gvWarnings";
			this.gvWarnings.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gvWarnings.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.gvWarnings.OptionsCustomization.AllowColumnMoving = false;
			this.gvWarnings.OptionsCustomization.AllowFilter = false;
			this.gvWarnings.OptionsCustomization.AllowQuickHideColumns = false;
			this.gvWarnings.OptionsCustomization.AllowSort = false;
			this.gvWarnings.OptionsMenu.EnableColumnMenu = false;
			this.gvWarnings.OptionsMenu.EnableFooterMenu = false;
			this.gvWarnings.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvWarnings.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gvWarnings.OptionsNavigation.UseTabKey = false;
			this.gvWarnings.OptionsView.ShowGroupPanel = false;
			this.gvWarnings.OptionsView.ShowIndicator = false;
			this.gvWarnings.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvWarnings_ShowingEditor);
			// 
			// udMaxScriptSize
			// 
			this.udMaxScriptSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udMaxScriptSize.Location = new System.Drawing.Point(131, 0);
			this.udMaxScriptSize.Name = "udMaxScriptSize";
			this.udMaxScriptSize.Properties.Mask.EditMask = "\\d{1,5}";
			this.udMaxScriptSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.udMaxScriptSize.Size = new System.Drawing.Size(66, 20);
			this.udMaxScriptSize.StyleController = this.lcMain;
			this.udMaxScriptSize.TabIndex = 4;
			// 
			// Root
			// 
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciGrid,
            this.lciMaxScriptSize,
            this.liSizeUnit,
            this.lciIgnoreFragments});
			this.Root.Name = "Root";
			this.Root.OptionsItemText.TextToControlDistance = 4;
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(466, 317);
			this.Root.TextVisible = false;
			// 
			// lciGrid
			// 
			this.lciGrid.Control = this.gcWarnings;
			this.lciGrid.CustomizationFormText = "lciGrid";
			this.lciGrid.Location = new System.Drawing.Point(0, 20);
			this.lciGrid.Name = "lciGrid";
			this.lciGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lciGrid.Size = new System.Drawing.Size(466, 237);
			this.lciGrid.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 8, 0);
			this.lciGrid.TextLocation = DevExpress.Utils.Locations.Top;
			this.lciGrid.TextSize = new System.Drawing.Size(0, 0);
			this.lciGrid.TextVisible = false;
			// 
			// lciMaxScriptSize
			// 
			this.lciMaxScriptSize.Control = this.udMaxScriptSize;
			this.lciMaxScriptSize.CustomizationFormText = "&Max Script Size:";
			this.lciMaxScriptSize.Location = new System.Drawing.Point(0, 0);
			this.lciMaxScriptSize.Name = "lciMaxScriptSize";
			this.lciMaxScriptSize.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lciMaxScriptSize.Size = new System.Drawing.Size(197, 20);
			this.lciMaxScriptSize.Text = "&Max script size to analyze:";
			this.lciMaxScriptSize.TextSize = new System.Drawing.Size(127, 13);
			// 
			// liSizeUnit
			// 
			this.liSizeUnit.AllowHotTrack = false;
			this.liSizeUnit.CustomizationFormText = "KB";
			this.liSizeUnit.Location = new System.Drawing.Point(197, 0);
			this.liSizeUnit.Name = "liSizeUnit";
			this.liSizeUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.liSizeUnit.Size = new System.Drawing.Size(269, 20);
			this.liSizeUnit.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 0, 0, 0);
			this.liSizeUnit.Text = "KB";
			this.liSizeUnit.TextSize = new System.Drawing.Size(127, 13);
			// 
			// lbIgnoreCodeFragments
			// 
			this.lbIgnoreCodeFragments.AllowHtmlString = true;
			this.lbIgnoreCodeFragments.Appearance.Options.UseTextOptions = true;
			this.lbIgnoreCodeFragments.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lbIgnoreCodeFragments.Location = new System.Drawing.Point(0, 265);
			this.lbIgnoreCodeFragments.Margin = new System.Windows.Forms.Padding(0);
			this.lbIgnoreCodeFragments.Name = "lbIgnoreCodeFragments";
			this.lbIgnoreCodeFragments.Size = new System.Drawing.Size(437, 52);
			this.lbIgnoreCodeFragments.StyleController = this.lcMain;
			this.lbIgnoreCodeFragments.TabIndex = 1;
			this.lbIgnoreCodeFragments.Text = "Note: To disable Execution Warnings for a specific part of the code, use the foll" +
    "owing tags:\r\n<b>-- nowarn</b>\r\n...\r\n<b>-- endnowarn</b>";
			// 
			// lciIgnoreFragments
			// 
			this.lciIgnoreFragments.Control = this.lbIgnoreCodeFragments;
			this.lciIgnoreFragments.Location = new System.Drawing.Point(0, 257);
			this.lciIgnoreFragments.Name = "lciIgnoreFragments";
			this.lciIgnoreFragments.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.lciIgnoreFragments.Size = new System.Drawing.Size(466, 60);
			this.lciIgnoreFragments.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 8, 0);
			this.lciIgnoreFragments.TextSize = new System.Drawing.Size(0, 0);
			this.lciIgnoreFragments.TextVisible = false;
			// 
			// ExecutionWarningsOptionView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lcMain);
			this.Name = "ExecutionWarningsOptionView";
			this.Size = new System.Drawing.Size(466, 317);
			((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
			this.lcMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcWarnings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWarnings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxScriptSize.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udMaxScriptSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciMaxScriptSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.liSizeUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciIgnoreFragments)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl lcMain;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraGrid.GridControl gcWarnings;
		private DevExpress.XtraGrid.Views.Grid.GridView gvWarnings;
		private DevExpress.XtraEditors.SpinEdit udMaxScriptSize;
		private DevExpress.XtraLayout.LayoutControlItem lciGrid;
		private DevExpress.XtraLayout.LayoutControlItem lciMaxScriptSize;
		private DevExpress.XtraLayout.SimpleLabelItem liSizeUnit;
		private DevExpress.XtraEditors.LabelControl lbIgnoreCodeFragments;
		private DevExpress.XtraLayout.LayoutControlItem lciIgnoreFragments;
	}
}
