namespace Devart.DbForge
{

  partial class RenamePreviewForm
  {
    #region Windows Form Designer generated code
    /// <summary>
    /// Initialize dialog.
    /// </summary>
    private void InitializeComponent()
    {
      this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
      this.tlChanges = new Devart.Shell.Controls.CustomTreeList();
      this.mainTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.lbRename = new DevExpress.XtraEditors.LabelControl();
      this.edPreview = new System.Windows.Forms.Control();
      this.lbPreview = new DevExpress.XtraEditors.LabelControl();
      this.pnButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.btCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btApply = new DevExpress.XtraEditors.SimpleButton();
      this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
      this.pnContent = new System.Windows.Forms.Panel();
      this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tlChanges)).BeginInit();
      this.pnButtons.SuspendLayout();
      this.tlpLayout.SuspendLayout();
      this.pnContent.SuspendLayout();
      this.tlpContent.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer
      // 
      this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer.Horizontal = false;
      this.splitContainer.Location = new System.Drawing.Point(0, 0);
      this.splitContainer.Margin = new System.Windows.Forms.Padding(0);
      this.splitContainer.Name = "splitContainer";
      this.splitContainer.Panel1.Controls.Add(this.tlChanges);
      this.splitContainer.Panel1.Controls.Add(this.lbRename);
      this.splitContainer.Panel2.Controls.Add(this.edPreview);
      this.splitContainer.Panel2.Controls.Add(this.lbPreview);
      this.splitContainer.Size = new System.Drawing.Size(637, 557);
      this.splitContainer.SplitterPosition = 269;
      this.splitContainer.TabIndex = 0;
      // 
      // tlChanges
      // 
      this.tlChanges.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.mainTreeListColumn});
      this.tlChanges.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlChanges.Location = new System.Drawing.Point(0, 17);
      this.tlChanges.Name = "tlChanges";
      this.tlChanges.OptionsBehavior.AllowRecursiveNodeChecking = true;
      this.tlChanges.OptionsBehavior.Editable = false;
      this.tlChanges.OptionsView.AutoWidth = false;
      this.tlChanges.OptionsView.ShowCheckBoxes = true;
      this.tlChanges.OptionsView.ShowColumns = false;
      this.tlChanges.OptionsView.ShowHorzLines = false;
      this.tlChanges.OptionsView.ShowIndicator = false;
      this.tlChanges.OptionsView.ShowVertLines = false;
      this.tlChanges.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
      this.tlChanges.Size = new System.Drawing.Size(637, 252);
      this.tlChanges.TabIndex = 0;
      this.tlChanges.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.OnTreeListCustomDrawNodeCell);
      this.tlChanges.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.OnTreeListAfterCheckNode);
      this.tlChanges.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.OnTreeListAfterFocusNode);
      // 
      // mainTreeListColumn
      // 
      this.mainTreeListColumn.FieldName = "mainTreeListColumn";
      this.mainTreeListColumn.Name = "mainTreeListColumn";
      this.mainTreeListColumn.Visible = true;
      this.mainTreeListColumn.VisibleIndex = 0;
      // 
      // lbRename
      // 
      this.lbRename.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbRename.Location = new System.Drawing.Point(0, 0);
      this.lbRename.Name = "lbRename";
      this.lbRename.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.lbRename.Size = new System.Drawing.Size(102, 17);
      this.lbRename.TabIndex = 0;
      this.lbRename.Text = "&Rename \'{0}\' to \'{1}\':";
      // 
      // edPreview
      // 
      this.edPreview.BackColor = System.Drawing.SystemColors.HotTrack;
      this.edPreview.Dock = System.Windows.Forms.DockStyle.Fill;
      this.edPreview.Location = new System.Drawing.Point(0, 17);
      this.edPreview.Name = "edPreview";
      this.edPreview.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.edPreview.Size = new System.Drawing.Size(637, 266);
      this.edPreview.TabIndex = 0;
      // 
      // lbPreview
      // 
      this.lbPreview.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbPreview.Location = new System.Drawing.Point(0, 0);
      this.lbPreview.Name = "lbPreview";
      this.lbPreview.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
      this.lbPreview.Size = new System.Drawing.Size(111, 17);
      this.lbPreview.TabIndex = 0;
      this.lbPreview.Text = "&Preview code changes:";
      // 
      // pnButtons
      // 
      this.pnButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pnButtons.AutoSize = true;
      this.pnButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.pnButtons.Controls.Add(this.btCancel);
      this.pnButtons.Controls.Add(this.btApply);
      this.pnButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.pnButtons.Location = new System.Drawing.Point(479, 565);
      this.pnButtons.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
      this.pnButtons.Name = "pnButtons";
      this.pnButtons.Size = new System.Drawing.Size(158, 23);
      this.pnButtons.TabIndex = 1;
      // 
      // btCancel
      // 
      this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btCancel.Location = new System.Drawing.Point(83, 0);
      this.btCancel.Margin = new System.Windows.Forms.Padding(0);
      this.btCancel.Name = "btCancel";
      this.btCancel.Size = new System.Drawing.Size(75, 23);
      this.btCancel.MinimumSize = new System.Drawing.Size(75, 23);
      this.btCancel.AutoSize = true;
      this.btCancel.TabIndex = 4;
      // 
      // btApply
      // 
      this.btApply.Location = new System.Drawing.Point(0, 0);
      this.btApply.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
      this.btApply.Name = "btApply";
      this.btApply.Size = new System.Drawing.Size(75, 23);
      this.btApply.TabIndex = 3;
      this.btApply.Click += new System.EventHandler(this.OnApplyButtonClick);
      // 
      // tlpLayout
      // 
      this.tlpLayout.ColumnCount = 1;
      this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpLayout.Controls.Add(this.pnContent, 0, 0);
      this.tlpLayout.Controls.Add(this.pnButtons, 0, 1);
      this.tlpLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpLayout.Location = new System.Drawing.Point(8, 8);
      this.tlpLayout.Name = "tlpLayout";
      this.tlpLayout.RowCount = 2;
      this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpLayout.Size = new System.Drawing.Size(637, 588);
      this.tlpLayout.TabIndex = 0;
      // 
      // pnContent
      // 
      this.pnContent.AutoSize = true;
      this.pnContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.pnContent.Controls.Add(this.tlpContent);
      this.pnContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnContent.Location = new System.Drawing.Point(0, 0);
      this.pnContent.Margin = new System.Windows.Forms.Padding(0);
      this.pnContent.Name = "pnContent";
      this.pnContent.Size = new System.Drawing.Size(637, 557);
      this.pnContent.TabIndex = 0;
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 1;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpContent.Controls.Add(this.splitContainer, 0, 0);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 1;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpContent.Size = new System.Drawing.Size(637, 557);
      this.tlpContent.TabIndex = 0;
      // 
      // RenamePreviewForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(653, 604);
      this.Controls.Add(this.tlpLayout);
      this.KeyPreview = true;
      this.MinimumSize = new System.Drawing.Size(220, 280);
      this.Name = "RenamePreviewForm";
      this.Padding = new System.Windows.Forms.Padding(8);
      this.Text = "Preview Changes - Rename";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tlChanges)).EndInit();
      this.pnButtons.ResumeLayout(false);
      this.tlpLayout.ResumeLayout(false);
      this.tlpLayout.PerformLayout();
      this.pnContent.ResumeLayout(false);
      this.tlpContent.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
namespace ConnectionSettings
{

  /// <summary>
  /// Internal UtilityContainer class.
  /// </summary>
  internal sealed class UtilityContainer
  {
    /// <summary>
    /// Prevents a default instance of the <see cref="UtilityContainer"/> class from being created.
    /// </summary>
    private UtilityContainer()
    {
    }
  }
}
