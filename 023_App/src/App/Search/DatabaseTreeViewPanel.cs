/*
 * Checkable two-level tree of databases, grouped under a local root and a server root, with a
 * select-all box and OK and Cancel buttons. ReloadDatabases rebuilds the tree from the model, the
 * tree checks and the select-all box keep each other in step, and OK marks the selection as
 * changed before raising the confirmed handlers. A later BuildSelectionSummary copies the checked
 * names into the model, so the model must be set before either call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Collections.Generic;
using System.Linq;
using Devart.Shell.Controls;
using Devart.Shell;

namespace App.Search
{
internal class DatabaseTreeViewPanel : ScalableControl
{
  #region Fields
  private int findDatabaseImageIndex = ServiceManager.Images.GetImageIndex(1006, SkinColors.Empty);
  private int databaseImageIndex = ServiceManager.Images.GetImageIndex(828, SkinColors.Empty);
  /// <summary>
  /// Set to true only by OK when at least one node is checked, and reset to false by FillTree or
  /// once BuildSelectionSummary has used it.
  /// </summary>
  private bool selectionChanged = false; // filters are changed
  private DatabaseSelectionModel model = null;
  private EventHandler<EventArgs<bool>> confirmed;
  private IContainer components = null;
  private DevExpress.XtraEditors.CheckEdit chkSelectAll;
  private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
  private FilteredTreeControl tlDatabasesView;
  private DevExpress.XtraEditors.SimpleButton btnCancel;
  private DevExpress.XtraEditors.SimpleButton btnOk;
  #endregion

  #region Constructor & Destructor
  public DatabaseTreeViewPanel()
  {
    InitializeComponent();
    FillControls();

    this.tlDatabasesView.GetTreeList().SelectImageList = ServiceManager.Images.ImageList;
    this.tlDatabasesView.GetTreeList().AfterCheckNode += tlDatabasesView_AfterCheckNode;

    // OK is enabled while the select-all box reads as Checked or Indeterminate.
    Binding okBinding = new Binding("Enabled", this.chkSelectAll, "CheckState", false,
        DataSourceUpdateMode.Never);
    // DataSourceUpdateMode.Never stops the button from writing back to the check box, and Format
    // converts the CheckState into the bool that Enabled expects.
    okBinding.Format += (s, ev) => ev.Value = (CheckState)ev.Value != CheckState.Unchecked;
    this.btnOk.DataBindings.Add(okBinding);
  }

  #endregion

  #region Properties
  public DatabaseSelectionModel GetModel()
  {
    return this.model;
  }

  public void SetModel(DatabaseSelectionModel value)
  {
    this.model = value;
  }
  #endregion

  #region Public methods
  public string BuildSelectionSummary()
  {
    // Only second-level nodes are read, so the roots never enter the list; if OK did not set the
    // flag, for example after Cancel, the model keeps its previous selection and only its summary
    // text is returned.
    if (this.selectionChanged)
    {
      var list = new List<string>();
      foreach (TreeListNode node in this.tlDatabasesView.GetTreeList().Nodes)
      {
        foreach (TreeListNode childNode in node.Nodes)
        {
          if (childNode.Checked)
            list.Add(childNode.GetDisplayText(0));
        }
      }
      GetModel().SetSelectedDatabases(list);
      this.selectionChanged = false;
    }

    return GetModel().GetUseOption();
  }

  public void ReloadDatabases()
  {
    this.tlDatabasesView.ClearFilter();
    FillTree(GetModel().GetAllDatabases(), GetModel().GetSelectedDatabases());
    this.chkSelectAll.Properties.Caption = GetModel().GetAllDatabasesSelectedCaption();
    // FillTree has already used SelectAll to decide which databases start checked, and the box is
    // then set to that same state.
    this.chkSelectAll.CheckState = GetModel().SelectAll;
  }
  #endregion

  #region Private methods
  private void FillTree(IEnumerable<string> databases, IEnumerable<string> include)
  {
    this.tlDatabasesView.GetTreeList().BeginUpdate();
    this.tlDatabasesView.GetTreeList().ClearNodes();
    TreeListNode focusedNode = null;
    TreeListNode localNode = this.tlDatabasesView.GetTreeList().AppendNode(new string[1] { GetModel().GetLocalRootName() }, null, true);
    TreeListNode serverNode = this.tlDatabasesView.GetTreeList().AppendNode(new string[1] { GetModel().GetServerRootName() }, null, true);
    localNode.ImageIndex = localNode.SelectImageIndex = databaseImageIndex;
    serverNode.ImageIndex = serverNode.SelectImageIndex = databaseImageIndex;
    bool included = false;
    int count = 0;
    foreach (string nameDatabase in databases)
    {
      TreeListNode parent = GetModel().IsLocationDb(nameDatabase) ? localNode : serverNode;
      // When SelectAll is Checked, every database starts checked regardless of what the include
      // list holds.
      included = GetModel().SelectAll == CheckState.Checked || include.Contains(nameDatabase);
      // The first child sets its root to its own state, and any later child that differs makes the
      // root Indeterminate, where it stays. Example: A included, then B not included, gives
      // Checked and then Indeterminate.
      if (parent.HasChildren)
      {
        if ((included && parent.CheckState != CheckState.Checked) ||
            (!included && parent.CheckState != CheckState.Unchecked))
          parent.CheckState = CheckState.Indeterminate;
      }
      else
        parent.CheckState = included ? CheckState.Checked : CheckState.Unchecked;
      TreeListNode node =
          this.tlDatabasesView.GetTreeList().AppendNode(new string[1] { nameDatabase }, parent, CheckState.Checked);
      node.ImageIndex = node.SelectImageIndex = findDatabaseImageIndex;
      // This replaces the Checked state given on append, so the final check comes only from
      // included.
      node.Checked = included;
      // Focus goes to the first checked database in enumeration order, if there is one.
      if (included && focusedNode == null)
        focusedNode = node;
      count++;
    }
    // A root without databases is hidden, and the select-all box is hidden when there are zero or
    // one databases.
    localNode.Visible = localNode.HasChildren;
    serverNode.Visible = serverNode.HasChildren;
    this.chkSelectAll.Visible = count > 1;
    this.selectionChanged = false;
    this.tlDatabasesView.GetTreeList().ExpandAll();
    if (focusedNode != null)
      this.tlDatabasesView.GetTreeList().SetFocusedNode(focusedNode);
    this.tlDatabasesView.GetTreeList().EndUpdate();
  }

  void tlDatabasesView_AfterCheckNode(object sender, NodeEventArgs e)
  {
    // Each check in the tree recomputes the box from the roots, which can set it to Indeterminate.
    this.chkSelectAll.CheckState = this.tlDatabasesView.GetTreeList().GetRootCheckState();
  }

  private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
  {
    // Indeterminate, as set from the tree, changes no nodes; only Checked and Unchecked are pushed
    // to the whole tree.
    if (this.chkSelectAll.CheckState == CheckState.Checked)
      this.tlDatabasesView.GetTreeList().CheckAll();
    else if (this.chkSelectAll.CheckState == CheckState.Unchecked)
      this.tlDatabasesView.GetTreeList().UncheckAll();
  }

  private void btnCancel_Click(object sender, EventArgs e)
  {
    if (confirmed != null)
      confirmed(this, new EventArgs<bool>(false));
  }

  private void btnOk_Click(object sender, EventArgs e)
  {
    // OK with nothing checked raises nothing, so the popup stays open.
    if (this.tlDatabasesView.GetTreeList().GetAllCheckedNodes().Count > 0 && confirmed != null)
    {
      this.selectionChanged = true;
      confirmed(this, new EventArgs<bool>(true));
    }
  }

  bool firstChanged = false;
  /// <summary>
  /// After a user click, a null new value in the next change is replaced by false, so a click
  /// cannot leave the box null; the flag is then cleared. Changes with no preceding click pass
  /// through unchanged.
  /// </summary>
  private void chkSelectAll_EditValueChanging(object sender, ChangingEventArgs e)
  {
    if (!firstChanged)
      return;
    if (e.NewValue == null)
      e.NewValue = false;
    firstChanged = false;
  }

  private void chkSelectAll_Click(object sender, EventArgs e)
  {
    firstChanged = true;
  }
  #endregion

  #region Events
  public void AddConfirmed(EventHandler<EventArgs<bool>> value)
  {
    // All handlers are kept in one multicast delegate; the buttons raise nothing while it is null.
    this.confirmed = (EventHandler<EventArgs<bool>>)Delegate.Combine(this.confirmed, value);
  }

  public void RemoveConfirmed(EventHandler<EventArgs<bool>> value)
  {
    this.confirmed = (EventHandler<EventArgs<bool>>)Delegate.Remove(this.confirmed, value);
  }
  #endregion

  #region Helper methods

	protected override void Dispose(bool disposing)
	{
		if (disposing && ( components != null )) 
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

  private void FillControls()
  {
    this.chkSelectAll.Properties.Caption = Devart.DbForge.SqlSearchRes.DatabasesView_chkSelectAll_Properties_Caption;
    this.btnOk.Text = Devart.DbForge.SqlSearchRes.DatabasesView_btnOk_Text;
    this.btnCancel.Text = Devart.DbForge.SqlSearchRes.DatabasesView_btnCancel_Text;
  }

  private void InitializeComponent()
  {
    this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
    this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
    this.btnOk = new DevExpress.XtraEditors.SimpleButton();
    this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
    this.tlDatabasesView = new FilteredTreeControl();
    ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
    this.tableLayoutPanel.SuspendLayout();
    this.SuspendLayout();
    // 
    // chkSelectAll
    // 
    this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.tableLayoutPanel.SetColumnSpan(this.chkSelectAll, 3);
    this.chkSelectAll.Location = new System.Drawing.Point(8, 8);
    this.chkSelectAll.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
    this.chkSelectAll.Name = "chkSelectAll";
    this.chkSelectAll.Properties.AllowGrayed = true;
    this.chkSelectAll.Properties.AutoWidth = true;
    this.chkSelectAll.Properties.Caption = "All Databases";
    this.chkSelectAll.Size = new System.Drawing.Size(87, 19);
    this.chkSelectAll.TabIndex = 1;
    this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
    this.chkSelectAll.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkSelectAll_EditValueChanging);
    this.chkSelectAll.Click += new System.EventHandler(this.chkSelectAll_Click);
    // 
    // tableLayoutPanel
    // 
    this.tableLayoutPanel.AutoSize = true;
    this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
    this.tableLayoutPanel.ColumnCount = 3;
    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
    this.tableLayoutPanel.Controls.Add(this.chkSelectAll, 0, 0);
    this.tableLayoutPanel.Controls.Add(this.tlDatabasesView, 0, 1);
    this.tableLayoutPanel.Controls.Add(this.btnOk, 1, 2);
    this.tableLayoutPanel.Controls.Add(this.btnCancel, 2, 2);
    this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
    this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
    this.tableLayoutPanel.Name = "tableLayoutPanel";
    this.tableLayoutPanel.RowCount = 3;
    this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
    this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
    this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
    this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
    this.tableLayoutPanel.Size = new System.Drawing.Size(223, 336);
    this.tableLayoutPanel.TabIndex = 0;
    // 
    // btnOk
    // 
    this.btnOk.Location = new System.Drawing.Point(57, 312);
    this.btnOk.Margin = new System.Windows.Forms.Padding(8, 0, 4, 0);
    this.btnOk.Name = "btnOk";
    this.btnOk.Size = new System.Drawing.Size(75, 24);
    this.btnOk.TabIndex = 2;
    this.btnOk.Text = "OK";
    this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
    // 
    // btnCancel
    // 
    this.btnCancel.Location = new System.Drawing.Point(140, 312);
    this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 0, 8, 0);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.Size = new System.Drawing.Size(75, 24);
    this.btnCancel.TabIndex = 3;
    this.btnCancel.Text = "Cancel";
    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
    // 
    // tlDatabasesView
    // 
    this.tableLayoutPanel.SetColumnSpan(this.tlDatabasesView, 3);
    this.tlDatabasesView.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tlDatabasesView.Font = new System.Drawing.Font("Tahoma", 8.25F);
    this.tlDatabasesView.Location = new System.Drawing.Point(8, 35);
    this.tlDatabasesView.Margin = new System.Windows.Forms.Padding(8);
    this.tlDatabasesView.Name = "tlDatabasesView";
    this.tlDatabasesView.Size = new System.Drawing.Size(207, 269);
    this.tlDatabasesView.TabIndex = 0;
    this.tlDatabasesView.UseCustomActiveControlTracking = false;
    // 
    // DatabasesView
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.tableLayoutPanel);
    this.Name = "DatabasesView";
    this.Size = new System.Drawing.Size(223, 336);
    ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll)).EndInit();
    this.tableLayoutPanel.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion
}
}
