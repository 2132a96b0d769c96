/*
 * Provides an options page where categories are edited in a grid bound to a DataTable and then
 * written back to a category provider. LoadToControls must run first, because it fetches the
 * provider and image provider for the page id set through SetPageId. It fills the table from the
 * provider and keeps a copy. BeforeApplyChanges validates names and focuses the first bad row.
 * ApplyChanges or DiscardChanges then replays either the edited table or the copy onto the
 * provider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Common.Category;
using Devart.Shell.Controls;

namespace ConnectionSettings
{
  internal abstract class DocumentCategoriesOptionsPage : BaseOptionsControl
  {
    private CustomGridControl gcCategories;
    private CustomGridView gvCategories;
    private TableLayoutPanel tlpLayout;
    private SimpleButton btNewCategory;
    private SimpleButton btDeleteCategory;
    private IContainer components;
    private BarManager barManager;
    private PopupMenu popupMenu;
    private BarButtonItem miNewCategory;
    private BarButtonItem miDeleteCategory;
    private ImageCollection ImageCollection;

    /// <summary>
    /// Working table bound to the grid, with Id, Name, Shape (as int) and Color columns.
    /// </summary>
    private DataTable m_categories;
    /// <summary>
    /// Snapshot taken at the end of LoadToControls and replayed onto the provider by
    /// DiscardChanges.
    /// </summary>
    private DataTable m_originalCategories;
    private ICategoryProvider m_categoryProvider;
    private ICategoryImageProvider m_categoryImageProvider;
    /// <summary>
    /// Error text left by the last Name validation, thrown by ValidateControls when the grid editor
    /// fails to validate.
    /// </summary>
    private string m_categoryValidationError;
    private Color m_gridBackColor;
    /// <summary>
    /// Selects which provider and image provider LoadToControls fetches from ICategoryService.
    /// </summary>
    private Guid m_providerId;

    public DocumentCategoriesOptionsPage()
    {
      InitializeComponent();
      LocalizeComponent();

      ImageCollection.IsDpiAware = DefaultBoolean.True;

      // DarkGray is used only when no visual style is available; the color serves as the fill of
      // the shape preview images.
      m_gridBackColor = Color.DarkGray;
      if (ServiceManager.VisualStyle != null)
        m_gridBackColor = ServiceManager.VisualStyle.GetColor(SkinColors.BarItemDisabledPaintLink);

      m_categories = new DataTable();
      m_categories.Locale = CultureInfo.InvariantCulture;

      m_categories.Columns.Add("Id", typeof(Guid));
      DataColumn nameColumn = new DataColumn("Name", typeof(string));
      // A unique constraint makes the DataTable itself reject a second row with an equal name, on
      // top of the checks in the grid validation.
      nameColumn.Unique = true;
      m_categories.Columns.Add(nameColumn);
      m_categories.Columns.Add("Shape", typeof(int));
      m_categories.Columns.Add("Color", typeof(object));

      gcCategories.DataSource = m_categories;
      // Columns must exist in the view before BuildCategoriesGrid looks them up by field name.
      gvCategories.PopulateColumns();

      BuildCategoriesGrid();
    }

    protected Guid GetPageId()
    {
      return m_providerId;
    }

    protected void SetPageId(Guid value)
    {
      m_providerId = value;
    }

    #region BaseOptionsPage Members

    public override bool CanResetPageDefaults
    {
      get { return true; }
    }

    public override bool CustomResetPageDefault
    {
      get { return true; }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    public override string HelpKeyword
    {
      get { return CommonHelpKeywords.OptionsEnvironmentDocumentCategories; }
    }

    public override void ApplyChanges()
    {
      base.ApplyChanges();

      ApplyGridChanges(m_categories);
    }

    public override bool BeforeApplyChanges(IWin32Window owner)
    {
      // Closing the editor first commits any pending cell edit into m_categories, so validation
      // sees the current value.
      gvCategories.CloseEditor();

      // Clearing the selection leaves only the failing row selected if validation throws.
      int[] rows = gvCategories.GetSelectedRows();
      for (int i = 0; i < rows.Length; i++)
        gvCategories.UnselectRow(rows[i]);

      try {
        ValidateCategories();
      }
      catch (CategoryValidationException ex) {
        ServiceManager.Messages.ShowError(owner, ex);

        // The exception carries the grid row handle, so the user lands in the Name cell of the
        // offending row with the editor open.
        gvCategories.SelectRow(ex.GetErrorRowHandle());
        gvCategories.FocusedRowHandle = ex.GetErrorRowHandle();
        gvCategories.FocusedColumn = gvCategories.Columns["Name"];
        gvCategories.ShowEditor();

        return false;
      }

      return base.BeforeApplyChanges(owner);
    }

    public override void DiscardChanges()
    {
      base.DiscardChanges();
      ApplyGridChanges(m_originalCategories);
    }

    public override void LoadToControls()
    {
      ICategoryService categoryService = ServiceManager.GetService<ICategoryService>();
      // Both providers must be set before the base load and CategoriesToGrid, which reads from
      // m_categoryProvider.
      m_categoryProvider = categoryService.GetCategoryProvider(GetPageId());
      m_categoryImageProvider = categoryService.GetCategoryImageProvider(GetPageId());

      base.LoadToControls();

      gcCategories.DataSource = m_categories;
      CategoriesToGrid();

      // Copy() takes both structure and data, so later grid edits do not reach this snapshot.
      m_originalCategories = m_categories.Copy();
    }

    public override bool ValidateControls()
    {
      // If the active cell editor holds an invalid value, the text stored by
      // gridView_ValidatingEditor becomes the message.
      if (!gvCategories.ValidateEditor())
        throw new MessageException(m_categoryValidationError);

      return base.ValidateControls();
    }

    public override void ResetPageToDefault(IOptionGroup optionGroup)
    {
      if (ServiceManager.Messages.AskQuestion(ServiceManager.MainWindow, ShellSR.ProviderCategoryResetToDefaultsQuestion)) {
        // The stored provider is cast to CategoryProvider to reach its Reset. The grid is then
        // reloaded from the reset provider.
        m_categoryImageProvider.Reset();
        ((m_categoryProvider as CategoryProvider)).Reset();

        CategoriesToGrid();
      }
    }

    private void BuildCategoriesGrid()
    {
      RepositoryItemTextEdit nameColumnEditor = new RepositoryItemTextEdit();
      // With this set, pressing Enter in the Name cell runs the ValidatingEditor check.
      nameColumnEditor.ValidateOnEnterKey = true;

      gvCategories.Columns["Name"].ColumnEdit = nameColumnEditor;
      components.Add(nameColumnEditor);

      RepositoryItemImageComboBox shapeColumnEditor = new RepositoryItemImageComboBox();
      BuildShapeColumnEditor(shapeColumnEditor);
      shapeColumnEditor.HideSelection = false;

      gvCategories.Columns["Shape"].ColumnEdit = shapeColumnEditor;
      components.Add(shapeColumnEditor);

      RepositoryItemColorEdit colorColumnEditor = new RepositoryItemColorEdit();
      colorColumnEditor.ShowSystemColors = false;

      gvCategories.Columns["Color"].ColumnEdit = colorColumnEditor;

      gvCategories.Columns["Id"].Visible = false;
      gvCategories.Columns["Name"].Caption = ShellRes.EnvDocumentCategoriesOptions_colCategory_Caption;
      gvCategories.Columns["Shape"].Caption = ShellRes.EnvDocumentCategoriesOptions_colShape_Caption;
      gvCategories.Columns["Color"].Caption = ShellRes.EnvDocumentCategoriesOptions_colColor_Caption;

      // Rows grow with large image sizes so the shape icons fit, for example 24-pixel images give
      // a row height of 26.
      if (ServiceManager.Images.ImageSize.Height > 16)
        gvCategories.RowHeight = ServiceManager.Images.ImageSize.Height + 2;

      components.Add(colorColumnEditor);
    }

    private void CategoriesToGrid()
    {
      // BeginUpdate/EndUpdate in try/finally stops the grid redrawing for each row and ensures
      // updates resume even if filling throws.
      gvCategories.BeginUpdate();
      m_categories.Clear();

      try {
        // Keying by name sorts rows by name with the default string comparer. SortedList.Add
        // throws ArgumentException if the provider returns two categories with the same name.
        SortedList<string, ICategory> sortedCats = new SortedList<string, ICategory>();
        foreach (ICategory cat in m_categoryProvider.GetCategories()) {
          sortedCats.Add(cat.Name, cat);
        }
        foreach (ICategory cat in sortedCats.Values) {
          m_categories.Rows.Add(new object[] { cat.Id, cat.Name, (int)cat.Shape, cat.Color });
        }
      }
      finally {
        gvCategories.EndUpdate();
      }
    }

    /// <summary>
    /// Finds the row for a provider category. A row with a non-empty Id matches only by Id, and a
    /// row whose Id is Guid.Empty matches by name. A category with Id G renamed in the grid is
    /// still found through G. Returns null when nothing matches.
    /// </summary>
    private DataRow GetCategoryRow(Guid id, string name, DataTable dt)
    {
      foreach (DataRow row in dt.Rows) {
        Guid rowId = (Guid)row["Id"];
        string rowName = row["Name"] as string;

        if (rowId != Guid.Empty && rowId == id)
          return row;
        else if (rowId == Guid.Empty && rowName == name)
          return row;
      }

      return null;
    }

    private void BuildShapeColumnEditor(RepositoryItemImageComboBox combo)
    {
      // Each shape image is rendered from a throwaway Category with an empty name and the grid
      // background color, using a fresh image provider instead of the page's.
      ICategoryImageProvider imageProvider = new CategoryImageProvider();

      combo.SmallImages = ImageCollection;

      Array shapes = Enum.GetValues(typeof(CategoryShape));
      ImageComboBoxItem[] items = new ImageComboBoxItem[shapes.Length];

      for (int i = 0; i < shapes.Length; i++) {

        CategoryShape shape = (CategoryShape)shapes.GetValue(i);
        ICategory category = new Category(Guid.NewGuid(), string.Empty, shape, m_gridBackColor);

        ImageCollection.Images.Add(imageProvider.GetImage(category));

        // The item's value is the position i within Enum.GetValues, and its image is the one just
        // added for that shape.
        items[i] = new ImageComboBoxItem(i, ImageCollection.Images.Count - 1);

      }

      combo.Items.AddRange(items);
    }


    /// <summary>
    /// Writes the given table back into the provider and takes rows out of that table as it goes.
    /// The grid is detached first, and cached images are reset so they are rebuilt for the new
    /// data.
    /// </summary>
    private void ApplyGridChanges(DataTable originalCategories)
    {
      gcCategories.DataSource = null;
      m_categoryImageProvider.Reset();

      /*  1. Проходим по всем категориям из провайдера.
          - Если категории нет в гриде - удаляем категорию из провайдера.
          - Если категория есть и в гриде и в провайдере - обновляем категорию в провайдере и удаляем ее из грида.
      */
      foreach (ICategory cat in m_categoryProvider.GetCategories()) {
        // Each matched row is removed after its update, so the second loop sees only rows that no
        // provider category matched.
        DataRow row = GetCategoryRow(cat.Id, cat.Name, originalCategories);

        if (row != null) {
          string name = (string)row["Name"];
          CategoryShape shape = (CategoryShape)row["Shape"];
          // The Color column is typed object, so this cast relies on the grid's color editor and
          // the loaders storing Color values.
          Color color = (Color)row["Color"];

          m_categoryProvider.Update(cat.Id, new Category(cat.Id, name, shape, color));
          originalCategories.Rows.Remove(row);
        }
        else {
          m_categoryProvider.Remove(cat);
        }
      }

      /*  2. Оставшиеся в гриде категории добавляем в провайдер
      */
      foreach (DataRow row in originalCategories.Rows) {
        Guid id = (Guid)row["Id"];
        string name = (string)row["Name"];
        CategoryShape shape = (CategoryShape)row["Shape"];
        Color color = (Color)row["Color"];

        m_categoryProvider.Add(new Category(id, name, shape, color));
      }
    }

    /// <summary>
    /// Builds the layout: a grid spanning all three columns on top and the two buttons below it.
    /// The popup menu items are wired to the same handlers as the buttons.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      tlpLayout = new TableLayoutPanel();
      gcCategories = new CustomGridControl();
      gvCategories = new CustomGridView();
      barManager = new BarManager();
      miNewCategory = new BarButtonItem();
      miDeleteCategory = new BarButtonItem();
      btNewCategory = new SimpleButton();
      btDeleteCategory = new SimpleButton();
      popupMenu = new PopupMenu();
      ImageCollection = new ImageCollection();
      tlpLayout.SuspendLayout();
      ((ISupportInitialize)(gcCategories)).BeginInit();
      ((ISupportInitialize)(gvCategories)).BeginInit();
      ((ISupportInitialize)(barManager)).BeginInit();
      ((ISupportInitialize)(popupMenu)).BeginInit();
      ((ISupportInitialize)(ImageCollection)).BeginInit();
      SuspendLayout();
      // 
      // tlpLayout
      // 
      tlpLayout.ColumnCount = 3;
      tlpLayout.ColumnStyles.Add(new ColumnStyle());
      tlpLayout.ColumnStyles.Add(new ColumnStyle());
      tlpLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tlpLayout.Controls.Add(gcCategories, 0, 0);
      tlpLayout.Controls.Add(btNewCategory, 0, 1);
      tlpLayout.Controls.Add(btDeleteCategory, 1, 1);
      tlpLayout.Dock = DockStyle.Fill;
      tlpLayout.Location = new Point(0, 0);
      tlpLayout.Name = "tlpLayout";
      tlpLayout.RowCount = 2;
      tlpLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tlpLayout.RowStyles.Add(new RowStyle());
      tlpLayout.Size = new Size(420, 291);
      tlpLayout.TabIndex = 0;
      // 
      // gcCategories
      // 
      gcCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      tlpLayout.SetColumnSpan(gcCategories, 3);
      gcCategories.CurrentPageOffset = 0;
      gcCategories.EditImmediatelly = false;
      gcCategories.Location = new Point(0, 0);
      gcCategories.MainView = gvCategories;
      gcCategories.Margin = new Padding(0);
      gcCategories.MenuManager = barManager;
      gcCategories.Name = "gcCategories";
      gcCategories.PopupMenu = null;
      gcCategories.Size = new Size(420, 260);
      gcCategories.TabIndex = 2;
      gcCategories.UseDisabledStatePainter = false;
      gcCategories.ViewCollection.AddRange(new BaseView[] { gvCategories });
      // 
      // gvCategories
      // 
      gvCategories.AllowEditorNullInput = false;
      gvCategories.AllowReorderingDuringCustomization = false;
      gvCategories.AlwaysShowHint = true;
      gvCategories.BestFitMaxColumnsCount = 0;
      gvCategories.CustomizationHelpKeyword = "Devart.Shell.VisibleColumns";
      gvCategories.DoubleClickSupressesClick = false;
      gvCategories.FocusRectStyle = DrawFocusRectStyle.CellFocus;
      gvCategories.GridControl = gcCategories;
      gvCategories.KeepSelection = false;
      gvCategories.BorderStyle = BorderStyles.Default;
      gvCategories.Name = "gvCategories";
      gvCategories.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
      gvCategories.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
      gvCategories.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
      gvCategories.OptionsCustomization.AllowColumnMoving = false;
      gvCategories.OptionsCustomization.AllowFilter = false;
      gvCategories.OptionsCustomization.AllowGroup = false;
      gvCategories.OptionsCustomization.AllowSort = false;
      gvCategories.OptionsMenu.EnableColumnMenu = false;
      gvCategories.OptionsMenu.EnableFooterMenu = false;
      gvCategories.OptionsMenu.EnableGroupPanelMenu = false;
      gvCategories.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
      gvCategories.OptionsMenu.ShowGroupSortSummaryItems = false;
      gvCategories.OptionsSelection.MultiSelect = true;
      gvCategories.OptionsView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
      gvCategories.OptionsView.ShowGroupPanel = false;
      gvCategories.OptionsView.ShowIndicator = false;
      gvCategories.UseGdiPlusPainter = false;
      gvCategories.PopupMenuShowing += new PopupMenuShowingEventHandler(gvCategories_PopupMenuShowing);
      gvCategories.KeyUp += new KeyEventHandler(gvCategories_KeyUp);
      gvCategories.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gridView_ValidatingEditor);
      // 
      // barManager
      // 
      barManager.Form = this;
      barManager.Items.AddRange(new BarItem[] { miNewCategory, miDeleteCategory });
      barManager.MaxItemId = 6;
      // 
      // miNewCategory
      // 
      miNewCategory.Caption = "&New Category";
      miNewCategory.Id = 0;
      miNewCategory.Name = "miNewCategory";
      miNewCategory.ItemClick += new ItemClickEventHandler(btNewCategory_Click);
      // 
      // miDeleteCategory
      // 
      miDeleteCategory.Caption = "&Delete Category";
      miDeleteCategory.Id = 1;
      miDeleteCategory.Name = "miDeleteCategory";
      miDeleteCategory.ItemClick += new ItemClickEventHandler(btDeleteCategory_Click);
      // 
      // btNewCategory
      // 
      btNewCategory.Location = new Point(0, 268);
      btNewCategory.Margin = new Padding(0, 8, 8, 0);
      btNewCategory.Name = "btNewCategory";
      btNewCategory.Size = new Size(118, 23);
      btNewCategory.TabIndex = 3;
      btNewCategory.Text = "&New Category";
      btNewCategory.Click += new EventHandler(btNewCategory_Click);
      // 
      // btDeleteCategory
      // 
      btDeleteCategory.Location = new Point(126, 268);
      btDeleteCategory.Margin = new Padding(0, 8, 8, 0);
      btDeleteCategory.Name = "btDeleteCategory";
      btDeleteCategory.Size = new Size(118, 23);
      btDeleteCategory.TabIndex = 4;
      btDeleteCategory.Text = "&Delete Category";
      btDeleteCategory.Click += new EventHandler(btDeleteCategory_Click);
      // 
      // popupMenu
      // 
      popupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(miNewCategory),
        new LinkPersistInfo(miDeleteCategory)});
      popupMenu.Manager = barManager;
      popupMenu.Name = "popupMenu";
      // 
      // DocumentCategoriesOptionsPage
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(tlpLayout);
      Name = "DocumentCategoriesOptionsPage";
      Size = new Size(420, 291);
      tlpLayout.ResumeLayout(false);
      ((ISupportInitialize)(gcCategories)).EndInit();
      ((ISupportInitialize)(gvCategories)).EndInit();
      ((ISupportInitialize)(barManager)).EndInit();
      ((ISupportInitialize)(popupMenu)).EndInit();
      ((ISupportInitialize)(ImageCollection)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    private void LocalizeComponent()
    {
      btNewCategory.Text = CommonServicesRes.DocumentCategoriesOptionsPage_btNewCategory_Text;
      btDeleteCategory.Text = CommonServicesRes.DocumentCategoriesOptionsPage_btDeleteCategory_Text;
      miNewCategory.Caption = CommonServicesRes.DocumentCategoriesOptionsPage_miNewCategory_Caption;
      miDeleteCategory.Caption = CommonServicesRes.DocumentCategoriesOptionsPage_miDeleteCategory_Caption;
    }

    private void btNewCategory_Click(object sender, EventArgs e)
    {
      // r.Next(139) gives 0 to 138, an offset in KnownColor order starting at AliceBlue.
      Random r = new Random();
      int shapeCount = Enum.GetValues(typeof(CategoryShape)).Length;
      // Shapes cycle by row count: if the enum had 5 values and the grid held 7 rows, the new row
      // would get shape 2.
      int shape = gvCategories.RowCount % shapeCount;

      gvCategories.AddNewRow();
      gvCategories.SetFocusedRowCellValue("Id", Guid.NewGuid());
      gvCategories.SetFocusedRowCellValue("Name", string.Empty);
      gvCategories.SetFocusedRowCellValue("Shape", shape);
      gvCategories.SetFocusedRowCellValue("Color", Color.FromKnownColor(KnownColor.AliceBlue + r.Next(139)));

      gvCategories.FocusedRowHandle = GridControl.NewItemRowHandle;
      gvCategories.FocusedColumn = gvCategories.Columns["Name"];
      gvCategories.ShowEditor();

      // The editor is marked modified so that leaving the empty Name is handled as an edit and
      // goes through ValidatingEditor.
      gvCategories.ActiveEditor.IsModified = true;
      gvCategories.SelectRow(gvCategories.FocusedRowHandle);
    }

    private void btDeleteCategory_Click(object sender, EventArgs e)
    {
      if (gvCategories.SelectedRowsCount > 0) {
        if (ServiceManager.Messages.AskQuestion(ServiceManager.MainWindow, ShellSR.ProviderCategoryRemoveQuestion)) {
          gvCategories.DeleteSelectedRows();
          // Reselecting the row focused after deletion keeps a selection for a further Delete.
          gvCategories.SelectRow(gvCategories.FocusedRowHandle);
        }
      }
    }

    private void gvCategories_KeyUp(object sender, KeyEventArgs e)
    {
      // The Delete key goes through the menu item, whose click handler is btDeleteCategory_Click,
      // so it asks the same confirmation question.
      if (e.KeyCode == Keys.Delete)
        miDeleteCategory.PerformClick();
    }

    private void gvCategories_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      // e.Point is in grid coordinates and is turned into screen coordinates for the popup.
      popupMenu.ShowPopup(barManager, gcCategories.PointToScreen(e.Point));
    }

    private void gridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      if (gvCategories.FocusedColumn.FieldName == "Name") {
        string newName = (string)e.Value;

        // Only the Name column is checked, rejecting an empty name first and then any name already
        // present in m_categories.
        if (string.IsNullOrEmpty((string)newName)) {
          e.Valid = false;
          e.ErrorText = ShellSR.CategoryEmptyNameError;
        }
        else if (!IsUniqueName(newName, -1)) {
          e.Valid = false;
          e.ErrorText = ShellSR.CategoryUniqueNameError;
        }

        // ErrorText is stored even when the value is valid, so ValidateControls uses the latest
        // result.
        m_categoryValidationError = e.ErrorText;
      }
    }

    /// <summary>
    /// Scans m_categories for an equal name, compared case-sensitively, and skips the row at data
    /// index row. With -1 no row is skipped, so any existing equal name counts as a clash.
    /// </summary>
    private bool IsUniqueName(string categoryName, int row = -1)
    {
      int index = 0;
      foreach (DataRow item in m_categories.Rows) {
        if (item["Name"].ToString() == categoryName && row != index)
          return false;
        index++;
      }
      return true;
    }

    private void ValidateCategories()
    {
      for (int i = 0; i < m_categories.Rows.Count; i++) {
        // i indexes the DataTable, and GetRowHandle maps it to the grid handle that
        // BeforeApplyChanges uses to focus the row.
        int rowIndex = gvCategories.GetRowHandle(i);
        string categoryName = m_categories.Rows[i]["Name"].ToString();

        if (string.IsNullOrEmpty(categoryName)) {
          throw new CategoryValidationException(rowIndex, ShellSR.CategoryEmptyNameError);
        }
        else {
          // Passing i excludes the row itself, so only a second row with the same name fails.
          if (!IsUniqueName(categoryName, i))
            throw new CategoryValidationException(rowIndex, ShellSR.CategoryUniqueNameError);
        }
      }
    }

    #region Nested

    /// <summary>
    /// Carries the grid row handle of the first invalid category along with the error message.
    /// </summary>
    private class CategoryValidationException : ApplicationException
    {
      private int m_rowHandle;

      public CategoryValidationException()
        : base()
      {
      }

      public CategoryValidationException(int rowHandle, string message)
        : base(message)
      {
        SetErrorRowHandle(rowHandle);
      }

      public int GetErrorRowHandle()
      {
        return m_rowHandle;
      }

      public void SetErrorRowHandle(int value)
      {
        m_rowHandle = value;
      }
    }

    #endregion
  }
}
