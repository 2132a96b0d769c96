using System;
using DevExpress.XtraBars;

using Devart.Shell;
using Devart.Shell.Wizards;
using Devart.DbForge.Compare;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.Compare.Wizards.PostgreSql
{
  /// <summary>
  /// Represents Mapping page in DatabaseComparison wizard.
  /// </summary>
  public class PgSqlDataComparisonMappingPage : DataComparisonMappingPage
  {
    private DevExpress.XtraBars.BarButtonItem mapOwnerItem;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Initializes a new instance of the page.
    /// </summary>
    /// <param name="wizard">The wizard that owns the page.</param>
    public PgSqlDataComparisonMappingPage(IWizard wizard)
      : base(wizard)
    {
      InitializeComponent();
      LocalizeComponent();

      // Starts a new toolbar group at the third link so the buttons appear in separate groups.
      ToolBar.LinksPersistInfo[2].BeginGroup = true;
      // Image index 1813 is looked up after InitializeComponent, which creates the button.
      mapOwnerItem.ImageIndex = ServiceManager.Images.GetImageIndex(1813);
    }

    /// <summary>
    /// Identifier of the biMapOwners strip item.
    /// </summary>
    public static string CmdMapOwners = "biMapOwners";

    /// <summary>Occurs when the client wants to map the owners.</summary>
    public event EventHandler MapOwners;

    /// <summary>
    /// The schema mapping button belongs to this page, so the base page never sees its name.
    /// </summary>
    public override void EnableToolBarButton(string buttonName, bool enabled)
    {
      if (buttonName == CmdMapOwners)
      {
        mapOwnerItem.Enabled = enabled;
        return;
      }

      base.EnableToolBarButton(buttonName, enabled);
    }

    /// <summary>Clean up any resources being used.</summary>
    ///
    /// <param name="disposing"><b>true</b> if managed resources should be disposed; otherwise, <b>false</b>.</param>
    protected override void Dispose(bool disposing)
    {
      // components is never assigned in InitializeComponent, so this usually has nothing to
      // dispose.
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
      this.mapOwnerItem = new DevExpress.XtraBars.BarButtonItem();
      this.SuspendLayout();
      // 
      // mapOwnerItem
      // 
      this.mapOwnerItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.mapOwnerItem.Name = "biMapOwners";
      this.mapOwnerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
      this.mapOwnerItem.Caption = "Map &Schemas...";
      this.mapOwnerItem.Hint = "Show Schema Mapping Dialog";
      // 
      // biMapOwners
      // 
      this.BarManager.Items.Insert(4, mapOwnerItem);
      this.ToolBar.LinksPersistInfo.Insert(4,
        new DevExpress.XtraBars.LinkPersistInfo(mapOwnerItem));
      this.Name = "SqlDataComparerConnectionsPage";
      this.ResumeLayout(false);
    }
    #endregion

    private void LocalizeComponent()
    {
      // Replaces the designer captions with localized text, so it must run after
      // InitializeComponent.
      mapOwnerItem.Caption = PgSqlCompareRes.PgSqlDataComparisonMappingPage_biMapOwners_Caption;
      mapOwnerItem.Hint = PgSqlCompareRes.PgSqlDataComparisonMappingPage_biMapOwners_Hint;
    }

    private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
    {
      // With no subscribers, clicking the button does nothing.
      if (MapOwners != null)
      {
        MapOwners(this, System.EventArgs.Empty);
      }
    }
  }
}
