namespace Devart.DbForge.SqlSearch.View
{
	partial class SearchResultDetailsView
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
            this.components = new System.ComponentModel.Container();
            this.tlpLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.standaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.lbTotalObjects = new DevExpress.XtraEditors.LabelControl();
            this.sqlViewer = new App.Search.SqlViewerControl();
            this.dataViewer = new App.Search.SearchResultViewer();
            this.border = new Devart.Shell.Controls.BorderControl();
            this.btnSeparateWindows = new Devart.Shell.Controls.TransparentButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.btNavigate = new DevExpress.XtraBars.BarButtonItem();
            this.btEditObject = new DevExpress.XtraBars.BarButtonItem();
            this.btDelete = new DevExpress.XtraBars.BarButtonItem();
            this.tlpLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpLayoutPanel
            // 
            this.tlpLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpLayoutPanel.ColumnCount = 2;
            this.tlpLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpLayoutPanel.Controls.Add(this.standaloneBarDockControl, 0, 0);
            this.tlpLayoutPanel.Controls.Add(this.lbTotalObjects, 1, 0);
            this.tlpLayoutPanel.Controls.Add(this.sqlViewer, 0, 2);
            this.tlpLayoutPanel.Controls.Add(this.dataViewer, 0, 2);
            this.tlpLayoutPanel.Controls.Add(this.border, 0, 1);
            this.tlpLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tlpLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLayoutPanel.Name = "tlpLayoutPanel";
            this.tlpLayoutPanel.RowCount = 3;
            this.tlpLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayoutPanel.Size = new System.Drawing.Size(661, 312);
            this.tlpLayoutPanel.TabIndex = 0;
            // 
            // standaloneBarDockControl
            // 
            this.standaloneBarDockControl.AutoSize = true;
            this.standaloneBarDockControl.AutoSizeInLayoutControl = true;
            this.standaloneBarDockControl.CausesValidation = false;
            this.standaloneBarDockControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standaloneBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl.Margin = new System.Windows.Forms.Padding(0);
            this.standaloneBarDockControl.Name = "standaloneBarDockControl";
            this.standaloneBarDockControl.Size = new System.Drawing.Size(641, 29);
            // 
            // lbTotalObjects
            // 
            this.lbTotalObjects.AllowHtmlString = true;
            this.lbTotalObjects.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbTotalObjects.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTotalObjects.Location = new System.Drawing.Point(646, 8);
            this.lbTotalObjects.Margin = new System.Windows.Forms.Padding(4, 4, 16, 4);
            this.lbTotalObjects.Name = "lbTotalObjects";
            this.lbTotalObjects.Size = new System.Drawing.Size(0, 13);
            this.lbTotalObjects.TabIndex = 0;
            // 
            // sqlViewer
            // 
            this.tlpLayoutPanel.SetColumnSpan(this.sqlViewer, 3);
            this.sqlViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlViewer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sqlViewer.Container = null;
            this.sqlViewer.Location = new System.Drawing.Point(0, 30);
            this.sqlViewer.Margin = new System.Windows.Forms.Padding(0);
            this.sqlViewer.Name = "sqlViewer";
            this.sqlViewer.Size = new System.Drawing.Size(661, 262);
            this.sqlViewer.TabIndex = 2;
            this.sqlViewer.UseCustomActiveControlTracking = false;
            this.sqlViewer.Visible = false;
            // 
            // dataViewer
            // 
            this.tlpLayoutPanel.SetColumnSpan(this.dataViewer, 3);
            this.dataViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataViewer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dataViewer.Location = new System.Drawing.Point(0, 292);
            this.dataViewer.Margin = new System.Windows.Forms.Padding(0);
            this.dataViewer.Name = "dataViewer";
            this.dataViewer.Size = new System.Drawing.Size(661, 20);
            this.dataViewer.TabIndex = 2;
            this.dataViewer.UseCustomActiveControlTracking = false;
            this.dataViewer.Visible = false;
            // 
            // border
            // 
            this.border.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpLayoutPanel.SetColumnSpan(this.border, 2);
            this.border.Location = new System.Drawing.Point(0, 29);
            this.border.Margin = new System.Windows.Forms.Padding(0);
            this.border.Name = "border";
            this.border.Size = new System.Drawing.Size(661, 1);
            this.border.TabIndex = 3;
            // 
            // btnSeparateWindows
            // 
            this.btnSeparateWindows.AllowFocus = false;
            this.btnSeparateWindows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeparateWindows.ButtonType = DevExpress.XtraEditors.ViewInfo.CalcButtonType.SquareRoot;
            this.btnSeparateWindows.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSeparateWindows.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            this.btnSeparateWindows.Location = new System.Drawing.Point(434, 0);
            this.btnSeparateWindows.Margin = new System.Windows.Forms.Padding(4);
            this.btnSeparateWindows.Name = "btnSeparateWindows";
            this.btnSeparateWindows.Pushed = false;
            this.btnSeparateWindows.Size = new System.Drawing.Size(24, 24);
            this.btnSeparateWindows.TabIndex = 1;
            this.btnSeparateWindows.TabStop = false;
            this.btnSeparateWindows.TextColor = System.Drawing.Color.Empty;
            this.btnSeparateWindows.Transparent = true;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
            this.barManager.DockControls.Add(this.standaloneBarDockControl);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btNavigate,
            this.btEditObject,
            this.btDelete});
            this.barManager.MaxItemId = 20;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "toolBar";
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btNavigate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btEditObject)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DisableClose = true;
            this.toolBar.OptionsBar.DisableCustomization = true;
            this.toolBar.OptionsBar.DrawBorder = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.StandaloneBarDockControl = this.standaloneBarDockControl;
            this.toolBar.Text = "Tool Bar";
            // 
            // btNavigate
            // 
            this.btNavigate.AccessibleName = "btNavigate";
            this.btNavigate.Enabled = false;
            this.btNavigate.Id = 1;
            this.btNavigate.Name = "btNavigate";
            this.btNavigate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNavigate_ItemClick);
            // 
            // btEditObject
            // 
            this.btEditObject.AccessibleName = "btEditObject";
            this.btEditObject.Enabled = false;
            this.btEditObject.Id = 2;
            this.btEditObject.Name = "btEditObject";
            this.btEditObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditObject_ItemClick);
            // 
            // btDelete
            // 
            this.btDelete.AccessibleName = "btDelete";
            this.btDelete.Enabled = false;
            this.btDelete.Hint = "Drop Object";
            this.btDelete.Id = 3;
            this.btDelete.Name = "btDelete";
            this.btDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // SearchResultDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpLayoutPanel);
            this.Name = "SearchResultDetailsView";
            this.Size = new System.Drawing.Size(661, 312);
            this.tlpLayoutPanel.ResumeLayout(false);
            this.tlpLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
        
		private System.Windows.Forms.TableLayoutPanel tlpLayoutPanel;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarButtonItem btNavigate;
		private DevExpress.XtraBars.BarButtonItem btEditObject;
		private DevExpress.XtraBars.BarButtonItem btDelete;
		private DevExpress.XtraEditors.LabelControl lbTotalObjects;
		private Devart.Shell.Controls.TransparentButton btnSeparateWindows;
        private App.Search.SqlViewerControl sqlViewer;
		private App.Search.SearchResultViewer dataViewer;
        private Devart.Shell.Controls.BorderControl border;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl;
		private DevExpress.XtraBars.Bar toolBar;
	}
}
