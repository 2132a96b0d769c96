/*
 * Shows search results in a DevExpress grid bound to the view model's item list, with a centered
 * watermark label for empty or error states. OnReady rebinds the grid, records each column's best
 * width and applies grouping. Items_ListChanged widens those recorded widths as rows arrive and
 * starts a timer whose tick shares the control's width among the columns in proportion to them.
 * Custom draw handlers paint item icons beside cell and group text, and mouse and focus handlers
 * pass selection, double-click navigation and the context menu to the view model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge.SqlSearch.ViewModel;
using Devart.DbForge.UI;
using Devart.Shell;
using Devart.Shell.Controls;
using GridGroupRowPainter = DevExpress.XtraGrid.Drawing.GridGroupRowPainter;
using WinMouseEventArgs = System.Windows.Forms.MouseEventArgs;


namespace Devart.DbForge.SqlSearch.View
{
  internal partial class SearchResultView : ScalableControl
  {
    /// <summary>
    /// Debounces column resizing: widths that grow while it is running are all applied at its next
    /// tick, and the tick stops it.
    /// </summary>
    private Timer updateTimer;
    /// <summary>
    /// Widest measured text per column, indexed by GridColumn.AbsoluteIndex; OnReady fills it and
    /// Items_ListChanged only ever raises its entries.
    /// </summary>
    private List<int> maxColumnWidths;


    public SearchResultView()
    {
      this.InitializeComponent();

      // A WinForms timer, so its ticks run on the UI thread and can resize columns directly.
      this.updateTimer = new Timer();
      this.updateTimer.Interval = 2000;
      this.updateTimer.Tick += this.updateTimer_Tick;

      this.gridView.CustomDrawCell += this.gridView_CustomDrawCell;
      this.gridView.MouseUp += this.gridView_MouseUp;
      this.gridView.DoubleClick += this.gridView_DoubleClick;

      // The group caption is drawn by gridView_CustomDrawGroupRow, so the default group format is
      // cleared.
      this.gridView.GroupFormat = String.Empty;
      this.gridView.OptionsView.ShowGroupPanel = false;
      this.gridView.OptionsView.ShowColumnHeaders = false;

      // Gives the watermark access to the shared images, so SetWatermarkText can show the error
      // icon by index.
      if (ServiceManager.Images != null)
        lbWatermark.Appearance.ImageList = ServiceManager.Images.ImageList;
    }


    public SearchResultViewModel ViewModel { get; set; }


    /// <summary>
    /// Rebinds the grid to ViewModel.Items; on error only the watermark is updated and the current
    /// binding stays. Column headers are set to start only when the previous list was absent or
    /// empty, so a repeated call over existing results keeps the current header state.
    /// </summary>
    public void OnReady(bool start)
    {
      SetWatermarkText(this.ViewModel.Watermark, this.ViewModel.IsError);

      if (this.ViewModel.IsError)
        return;

      this.gridView.PopulateColumns(this.ViewModel.Items);

      foreach (GridColumn column in this.gridView.Columns)
      {
        column.Visible = this.ViewModel.IsColumnVisible(column.FieldName);
      }
      this.gridView.ClearColumnsFilter();
      IBindingList oldBindingList = null;

      // Unhooks the previous list before binding the new one so a stale list can no longer change
      // maxColumnWidths or start the timer.
      if (this.gridControl.DataSource != null)
      {
        oldBindingList = this.gridControl.DataSource as IBindingList;
        oldBindingList.ListChanged -= this.Items_ListChanged;
      }
      this.gridControl.DataSource = this.ViewModel.Items;
      this.ViewModel.Items.ListChanged += this.Items_ListChanged;

      gridView.BestFitColumns();
      gridView.BestFitMaxRowCount = 0;

      if (oldBindingList == null || oldBindingList.Count == 0)
      {
        this.gridView.OptionsView.ShowColumnHeaders = start;
      }
      // Each column's best width becomes both its minimum width and the starting value for
      // proportional resizing in updateTimer_Tick.
      maxColumnWidths = new List<int>();
      foreach (GridColumn column in this.gridView.Columns)
      {
        if (column.ColumnType == typeof (ImagedValue))
        {
          column.FilterMode = ColumnFilterMode.DisplayText;
        }
        column.MinWidth = column.GetBestWidth();
        this.maxColumnWidths.Add(column.MinWidth);
      }

      this.GroupByType();

      gridView.BestFitMaxRowCount = -1;
    }


    /// <summary>
    /// Groups or ungroups on the DisplayObjectType column according to ViewModel.UseGroup; when the
    /// grid has no such column it does nothing.
    /// </summary>
    public void GroupByType()
    {
      var columnType = this.gridView.Columns.ColumnByFieldName("DisplayObjectType");
      if (columnType == null)
        return;

      if (this.ViewModel.UseGroup)
      {
        columnType.Group();
      }
      else
      {
        columnType.UnGroup();
      }
    }


    /// <summary>
    /// Hides the watermark while a search runs; EndWait shows it again.
    /// </summary>
    internal void BeginWait()
    {
      lbWatermark.Visible = false;
    }


    internal void EndWait()
    {
      lbWatermark.Visible = true;
    }


    /// <summary>
    /// Keeps the watermark centered whenever the control is resized.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      UpdateWatermarkLocation();
    }


    /// <summary>
    /// Sets the text to the watermark with the specified text.
    /// </summary>
    /// <param name="text">The target text.</param>
    private void SetWatermarkText(string text, bool isError)
    {
      // An empty or null text hides the watermark, and its position and style stay as they were.
      if (string.IsNullOrEmpty(text))
      {
        lbWatermark.Visible = false;
        return;
      }
      lbWatermark.Visible = true;
      lbWatermark.Text = text;

      // Error mode docks the label at the bottom with the error icon, left-aligned text and a
      // tooltip holding the full message; normal mode removes the dock, icon and tooltip and
      // centers the text.
      if (isError)
      {
        lbWatermark.ToolTip = text;
        lbWatermark.Dock = DockStyle.Bottom;
        lbWatermark.Padding = new Padding(16);
        lbWatermark.Appearance.ImageIndex = ServiceManager.Images.GetImageIndex(UIImage.Error16);
        lbWatermark.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      }
      else
      {
        lbWatermark.ToolTip = string.Empty;
        lbWatermark.Dock = DockStyle.None;
        lbWatermark.Appearance.ImageIndex = -1;
        lbWatermark.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
      }

      UpdateWatermarkLocation();
    }


    /// <summary>
    /// Updates the watermark's location.
    /// </summary>
    private void UpdateWatermarkLocation()
    {
      if (lbWatermark == null)
        return;

      // The label takes 70% of the control's width and is centered; for a 661 by 234 control the
      // width is 462 and the left edge is (661 - 462) / 2 = 99.
      lbWatermark.Width = (int) (this.Width*0.7);
      lbWatermark.Location = new Point((this.Width - lbWatermark.Width)/2, (this.Height - lbWatermark.Height)/2);
    }


    #region Event Handlers


    private void gridView_DoubleClick(object sender, EventArgs e)
    {
      // Hit-tests the cursor so that double-clicks on headers or empty space do not navigate.
      Point point = this.gridControl.PointToClient(Control.MousePosition);
      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridView.CalcHitInfo(point);

      if (info.InRow || info.InRowCell)
      {
        if (this.ViewModel != null)
        {
          this.ViewModel.NavigateToExplorer(null);
        }
      }
    }


    private void updateTimer_Tick(Object sender, EventArgs e)
    {
      updateTimer.Stop();

      var textLengthSum = 0;

      foreach (var width in this.maxColumnWidths)
      {
        textLengthSum += width;
      }

      var currentX = 0;
      var currentRatio = 0.0;
      var newColumnWidth = 0;

      // Scales every recorded width by the control width over their sum; the last recorded column
      // takes whatever width remains. For widths 100, 200 and 100 in an 800-pixel control the
      // ratio is 2.0, so the columns become 200, 400 and 800 - 600 = 200.
      currentRatio = (double) this.Width/textLengthSum;

      foreach (GridColumn column in this.gridView.Columns)
      {
        newColumnWidth = column.AbsoluteIndex < maxColumnWidths.Count - 1
                           ? (int) (this.maxColumnWidths[column.AbsoluteIndex]*currentRatio)
                           : this.Width - currentX;

        column.Width = newColumnWidth;
        currentX += column.Width;
      }
    }


    /// <summary>
    /// Only added rows are measured, against their display text; a row without a valid handle is
    /// ignored.
    /// </summary>
    void Items_ListChanged(object sender, ListChangedEventArgs e)
    {
      if (e.ListChangedType == ListChangedType.ItemAdded)
      {
        var rowHandle = this.gridView.GetRowHandle(e.NewIndex);
        if (!this.gridView.IsValidRowHandle(rowHandle))
          return;

        bool requireRecalculateWidth = false;

        foreach (GridColumn column in this.gridView.Columns)
        {
          string message = this.gridView.GetRowCellDisplayText(rowHandle, column);
          if (string.IsNullOrEmpty(message))
          {
            // Empty cell text is measured as the column's field name instead.
            message = column.FieldName;
          }
          // Adds 12 pixels of padding to the measured text width before comparing it with the
          // recorded maximum.
          var currentMessageLength = TextRenderer.MeasureText(message, column.AppearanceCell.Font).Width + 12;
          if (this.maxColumnWidths[column.AbsoluteIndex] < currentMessageLength)
          {
            requireRecalculateWidth = true;
            this.maxColumnWidths[column.AbsoluteIndex] = currentMessageLength;
          }
        }
        if (requireRecalculateWidth)
        {
          this.updateTimer.Start();
        }
      }
    }


    private void gridView_MouseUp(object sender, WinMouseEventArgs e)
    {
      if ((e.Button == MouseButtons.Right) && (this.ViewModel != null))
      {
        // Selects the focused row before asking the view model for the context menu, which opens
        // at the cursor's screen position.
        this.gridView.SelectRow(this.gridView.FocusedRowHandle);
        this.ViewModel.ShowPopupMenu(Cursor.Position);
      }
    }


    private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      var imagedValue = e.CellValue as ImagedValue;
      if (imagedValue != null)
      {
        // Draws the item's image at the cell's top-left corner, then the value text 4 pixels to
        // its right, trimmed with an ellipsis. If no image is found, the text starts 4 pixels from
        // the left edge. Cells that do not hold an ImagedValue use default drawing.
        var image = ServiceManager.Images.GetImage(imagedValue.ImageID, SkinColors.Window);

        int imageWidth = 0;

        if (image != null)
        {
          e.Graphics.DrawImage(image, new Point(e.Bounds.Left, e.Bounds.Top));
          imageWidth = image.Width;
        }

        e.DisplayText = imagedValue.Value;
        e.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
        e.Appearance.DrawString(e.Cache, imagedValue.Value,
          new Rectangle(e.Bounds.Left + imageWidth + 4, e.Bounds.Top, e.Bounds.Width - imageWidth - 4, e.Bounds.Height));
        e.Handled = true;
      }
    }


    private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // A focused row whose FocusedValue is null clears the view model's selection.
      this.ViewModel.SelectedItem = (this.gridView.FocusedValue == null
                                       ? null
                                       : this.gridView.GetRow(e.FocusedRowHandle)) as ISearchResultItem;
    }


    private void gridView_CustomDrawGroupRow(Object sender, RowObjectCustomDrawEventArgs e)
    {
      GridGroupRowPainter painter = e.Painter as GridGroupRowPainter;
      var info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;

      // Draws the default background and expand button first; the icon and caption follow to the
      // right of the button.
      painter.DrawGroupRowBackground(e.Info);
      painter.DrawObject(info);

      int textBoundsLeft = info.ButtonBounds.Right + 4;
      var group = this.gridView.GetRow(info.RowHandle) as ISearchResultItem;

      if (group != null)
      {
        var img = ServiceManager.Images.GetImage(group.Name.ImageID, SkinColors.Window);

        if (img != null)
        {
          e.Graphics.DrawImage(img, new Point(textBoundsLeft, info.ButtonBounds.Top));
          textBoundsLeft += img.Width + 4;
        }
      }
      e.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
      // Uses the item's DisplayObjectType as the caption, or the grid's own group text when the
      // row is not an ISearchResultItem.
      e.Appearance.DrawString(e.Cache, group != null ? group.DisplayObjectType : info.GroupText,
        new Rectangle(textBoundsLeft, e.Bounds.Top, e.Bounds.Right - textBoundsLeft, e.Bounds.Height));

      e.Handled = true;
    }


    #endregion


    protected override void OnVisualStyleChanged(IVisualStyleService styleService)
    {
      base.OnVisualStyleChanged(styleService);

      // The watermark's background and text colors follow the window colors of the current skin.
      lbWatermark.BackColor = styleService.GetColor(SkinColors.Window);
      lbWatermark.ForeColor = styleService.GetColor(SkinColors.WindowText);
    }


    protected override void Dispose(Boolean disposing)
    {
      // The list handler is detached on every call, whatever the value of disposing, so the view
      // model's list keeps no reference to this control.
      if (this.gridControl.DataSource != null)
      {
        (this.gridControl.DataSource as IBindingList).ListChanged -= this.Items_ListChanged;
      }

      if (disposing)
      {
        this.updateTimer.Tick -= this.updateTimer_Tick;
        this.updateTimer.Stop();
        this.updateTimer.Dispose();
        this.updateTimer = null;
      }

      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }


  }
}
