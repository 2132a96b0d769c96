namespace Devart.DbForge
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using DevExpress.XtraBars;
  using DevExpress.XtraEditors;
  using DevExpress.XtraTreeList;
  using DevExpress.XtraTreeList.Columns;
  using DevExpress.XtraTreeList.Nodes;
  using Microsoft.Win32;
  using Devart.Shell;
  using Devart.Shell.Common.Utils;
  using Devart.Shell.Controls;
  using Devart.Shell.LanguageService;

  /// <summary>
  /// Represents Preview form for changes.
  /// </summary>
  public abstract partial class RenamePreviewForm : SizeableDialog, ICommandTarget
  {
    /// <summary>
    /// Language service.
    /// </summary>
    protected ILanguageService languageService;

    /// <summary>
    /// Editor for preview code with syntax highlighting.
    /// </summary>
    protected ICodeEditor previewEditor;

    /// <summary>
    /// Current refactor result.
    /// </summary>
    protected IRefactorItem currentResult;

    /// <summary>
    /// Results list.
    /// </summary>
    protected List<IRefactorItem> toUpdateResultsList = new List<IRefactorItem>();

    #region Controls and Components
    /// <summary>
    /// Tree list of changes for renaming.
    /// </summary>
    protected CustomTreeList tlChanges;

    /// <summary>
    /// Rename LabelControl.
    /// </summary>
    protected LabelControl lbRename;

    /// <summary>
    /// Preview LabelControl.
    /// </summary>
    protected LabelControl lbPreview;

    /// <summary>
    /// Container for preview editor.
    /// </summary>
    protected Control edPreview;

    /// <summary>
    /// Apply button.
    /// </summary>
    protected SimpleButton btApply;

    /// <summary>
    /// Cancel button.
    /// </summary>
    protected SimpleButton btCancel;

    /// <summary>
    /// Content layout panel.
    /// </summary>
    protected Panel pnContent;

    /// <summary>
    /// Content table layout panel.
    /// </summary>
    protected TableLayoutPanel tlpContent;

    /// <summary>
    /// Outer grid: the content panel fills the first row (100 %) and the button panel takes the
    /// auto-sized second row.
    /// </summary>
    private TableLayoutPanel tlpLayout;
    private TreeListColumn mainTreeListColumn;
    private FlowLayoutPanel pnButtons;
    private SplitContainerControl splitContainer;
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="RenamePreviewForm"/> class.
    /// </summary>
    /// <param name="languageService">Language service.</param>
    /// <param name="intializeImmidiatetly">The initializer.</param>
    protected RenamePreviewForm(ILanguageService languageService, bool intializeImmidiatetly = true)
    {
      // The language service must be stored before InitializePreviewEditor runs, which calls
      // CreateEditorSource on it.
      this.languageService = languageService;
      // Turns on the registry load and save hooks below, which persist the splitter position.
      useRegistrySaving = true;
      LayoutInfo = LayoutInfo.EnsureVisible;
      // The designer controls must exist before localization and before the preview editor is
      // added to edPreview.
      InitializeComponent();
      LocalizeComponent();
      InitializePreviewEditor();
      // Passing false lets a derived class fill the tree first and call FinishInitialization
      // itself.
      if (intializeImmidiatetly)
      {
        FinishInitialization();
      }

      // Button captions are set last, so they keep the shared glossary texts whatever the earlier
      // steps assigned.
      btApply.Text = Devart.Shell.GlossaryRes.ApplyButton;
      btCancel.Text = Devart.Shell.GlossaryRes.CancelButton;
    }

    /// <summary>
    /// Prepares the view of node text.
    /// </summary>
    /// <param name="text">Node text.</param>
    /// <returns>Prepared node text.</returns>
    protected static string PrepareText(string text)
    {
      // Only the first non-empty line is kept, so a multi-line match shows as one tree row.
      // Environment.NewLine is listed first so "\r\n" is split as a single separator.
      string[] lines = text.Split(new string[] { Environment.NewLine, "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
      // Split never returns null. With no non-empty line (empty or all line breaks), the original
      // text is kept.
      if (lines != null && lines.Length > 0)
      {
        text = lines[0];
      }

      // Long lines are cut to 196 chars plus " ..." (4 chars), so the result is exactly 200 chars.
      if (text.Length > 200)
      {
        text = text.Substring(0, 196) + " ...";
      }

      return text;
    }

    /// <summary>
    /// Resize Event handler.
    /// </summary>
    /// <param name="e">Event arguments.</param>
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      if (splitContainer != null)
      {
        // Each splitter pane keeps at least a quarter of the form height; for a 604 px form that
        // is 151 px. The null check covers resizes raised before InitializeComponent has created
        // the splitter.
        splitContainer.Panel2.MinSize = splitContainer.Panel1.MinSize = Height / 4;
      }
    }

    /// <summary>
    /// Loads user registry settings for dialog instance.
    /// </summary>
    /// <param name="key">Key to indicated registry section.</param>
    protected override void LoadRegistryAdditionalInfo(RegistryKey key)
    {
      base.LoadRegistryAdditionalInfo(key);
      object value = key.GetValue("SplitPosition");
      // Only an int value is applied, so a missing or wrongly typed registry value keeps the
      // designer default of 269.
      if (value is int)
      {
        splitContainer.SplitterPosition = (int)value;
      }
    }

    /// <summary>
    /// Saves user registry settings for dialog instance.
    /// </summary>
    /// <param name="key">Key to indicated registry section.</param>
    protected override void SaveRegistryAdditionalInfo(RegistryKey key)
    {
      base.SaveRegistryAdditionalInfo(key);
      key.SetValue("SplitPosition", splitContainer.SplitterPosition);
    }

    /// <summary>
    /// Selects first item in tree list.
    /// </summary>
    protected void SelectFirstItem()
    {
      // With no nodes, nothing is selected.
      if (tlChanges.Nodes.Count > 0)
      {
        tlChanges.Nodes[0].Selected = true;
        AfterSelect(tlChanges.Nodes[0]);
      }
    }

    /// <summary>
    /// Creates and adds new node to tree list.
    /// </summary>
    /// <param name="text">Text of node.</param>
    /// <param name="tag">Tag of node.</param>
    /// <param name="imageId">Image for node.</param>
    /// <param name="parent">Parent node.</param>
    /// <returns>New node.</returns>
    protected TreeListNode CreateTreeListNode(string text, object tag, int imageId, TreeListNode parent)
    {
      object[] nodeContents = new object[] { PrepareText(text) };
      TreeListNode newTreeListNode = tlChanges.AppendNode(nodeContents, parent, CheckState.Checked);
      newTreeListNode.Expanded = true;
      newTreeListNode.Tag = tag;
      if (imageId >= 0)
      {
        newTreeListNode.SelectImageIndex = newTreeListNode.ImageIndex = ServiceManager.Images.GetImageIndex(imageId, SkinColors.PaintLight);
      }

      return newTreeListNode;
    }

    /// <summary>
    /// Gets text for text marker.
    /// </summary>
    /// <param name="item">Refactor result item.</param>
    /// <returns>Text for marker.</returns>
    protected virtual string GetTextForMarker(IRefactorItem item)
    {
      return item.OriginalText;
    }

    /// <summary>
    /// Updates marker and set text for refactor result item.
    /// </summary>
    /// <param name="result">Refactor item.</param>
    /// <param name="focused">Indicates whether Result is focused.</param>
    /// <param name="rename">Determinate need or not to do rename.</param>
    protected virtual void UpdateMarkerAndTextForResult(IRefactorItem result, bool focused, bool rename)
    {
      // The span comes from the existing marker when there is one, because the marker follows
      // earlier replacements; otherwise it comes from the item's original address.
      TextSpan span;
      ITextMarker textMarker = result.TextMarker;
      if (textMarker != null)
      {
        span = textMarker.TextSpan;
        textMarker.Delete();
      }
      else
      {
        span = new TextSpan(result.Address.TextSpan.Start, result.Address.TextSpan.End);
      }

      if (rename)
      {
        // The editor is made writable only for the replacement and set back to read-only right
        // after.
        previewEditor.ReadOnly = false;
        // The original text is captured once, before the first replacement, so unchecking can
        // restore it later.
        if (result.OriginalText == null)
        {
          result.OriginalText = previewEditor.GetSpanText(span);
        }

        if (result.PerformRenaming)
        {
          previewEditor.ReplaceText(span.Start, span.End, result.RenameWithText);
          // The span end is moved so that the new marker covers exactly the inserted text.
          span.Right = span.Left + result.RenameWithText.Length;
        }
        else
        {
          string text = GetTextForMarker(result);
          previewEditor.ReplaceText(span.Start, span.End, text);
          span.Right = span.Left + text.Length;
        }

        previewEditor.ReadOnly = true;
      }

      // The marker is always recreated, because the old one was deleted above; only the focused
      // item gets the selected style.
      result.TextMarker = previewEditor.Markers.Add(focused ? TextMarkerType.RenameMarkerSelected : TextMarkerType.RenameMarker, span);
    }

    /// <summary>
    /// Navigate to refactor result.
    /// </summary>
    /// <param name="result">Refactor result item.</param>
    protected void NavigateToResult(IRefactorItem result)
    {
      if (currentResult != null)
      {
        // The previous item's highlight is redrawn as unfocused without touching its text.
        UpdateMarkerAndTextForResult(currentResult, false, false);
      }

      currentResult = result;
      if (currentResult != null)
      {
        UpdateMarkerAndTextForResult(currentResult, true, false);
        // The caret goes to the end first and then to the start, so the whole span is scrolled
        // into view and the caret ends at its start.
        previewEditor.CaretPosition = currentResult.Address.TextSpan.End;
        previewEditor.CaretPosition = currentResult.Address.TextSpan.Start;
      }
      else
      {
        previewEditor.CaretPosition = new System.Drawing.Point(0, 0);
      }
    }

    /// <summary>
    /// Clears result to update.
    /// </summary>
    private void ClearResultsToUpdate()
    {
      toUpdateResultsList.Clear();
    }

    /// <summary>
    /// Update list of current items.
    /// Should be performed before updating another line in treelist.
    /// </summary>
    /// <param name="currentResultsList">Result item list.</param>
    protected void UpdateCurrentListMarkers(IEnumerable<IRefactorItem> currentResultsList)
    {
      try
      {
        // All replacements are grouped into one compound editor action; finally always closes it.
        previewEditor.StartCompoundAction(string.Empty);
        IRefactorItem previousResult = null;
        foreach (IRefactorItem currentResult in currentResultsList)
        {
          ITextMarker prevMarker = null;
          // Consecutive items with the same address share one span. The later item is skipped when
          // the earlier one already has a marker, so the same text is not replaced twice.
          if (previousResult != null && previousResult.Address.TextSpan == currentResult.Address.TextSpan)
          {
            prevMarker = previousResult.TextMarker;
          }

          previousResult = currentResult;
          if (prevMarker == null)
          {
            UpdateMarkerAndTextForResult(currentResult, false, true);
          }
        }
      }
      finally
      {
        previewEditor.FinishCompoundAction();
      }
    }

    /// <summary>
    /// Updates all dependent values after node check change.
    /// </summary>
    /// <param name="parentNode">Parent node</param>
    protected virtual void UpdateChildrenCheckState(TreeListNode parentNode)
    {
      // Children are walked from last to first, and each subtree gets the parent's state before
      // the parent's own change handler runs.
      for (int i = parentNode.Nodes.Count - 1; i >= 0; i--)
      {
        TreeListNode childNode = parentNode.Nodes[i];
        childNode.CheckState = parentNode.CheckState;
        UpdateChildrenCheckState(childNode);
      }

      NodeCheckStateChanged(parentNode);
    }

    /// <summary>
    /// Method to perform actions after node check change.
    /// </summary>
    protected virtual void EndUpdateAfterCheck()
    {
      foreach (IRefactorItem result in toUpdateResultsList)
      {
        UpdateMarkerAndTextForResult(result, result == currentResult, true);
      }
    }

    /// <summary>
    /// Updates all dependent values after node check change.
    /// </summary>
    /// <param name="node">Node which source of any way value react to change check.</param>
    protected abstract void NodeCheckStateChanged(TreeListNode node);

    /// <summary>
    /// On apply method.
    /// </summary>
    protected virtual void Apply()
    {
    }

    /// <summary>
    /// Method used after select new node.
    /// </summary>
    /// <param name="node">Select node.</param>
    protected virtual void AfterSelect(TreeListNode node)
    {
    }

    /// <summary>
    /// Sets value for specified property.
    /// </summary>
    /// <param name="propertyName">Name of property</param>
    /// <param name="value">Property value.</param>
    private void SetEditorProperty(string propertyName, object value)
    {
      if (previewEditor.IsPropertySupported(propertyName))
      {
        previewEditor.SetProperty(propertyName, value);
      }
    }

    /// <summary>
    /// Initialzie text editor.
    /// </summary>
    private void InitializePreviewEditor()
    {
      previewEditor = ServiceManager.TextEditors.CreateEditor(TextEditorType.SyntaxColoring) as ICodeEditor;
      previewEditor.ReadOnly = true;
      SetEditorProperty("AllowOutlining", true);
      SetEditorProperty("GutterVisible", true);
      SetEditorProperty("DrawLineModifiers", false);
      languageService.CreateEditorSource(previewEditor);
      ((IIdentifiedByMoniker)previewEditor.EditorSource).Moniker = "DEFE99AD-8116-4699-BEDA-A21C02AA76FC";
      // Ctrl+C is handled here because the read-only editor would otherwise not copy.
      previewEditor.KeyDown += new KeyEventHandler(OnPreviewEditorKeyDown);

      Control control = previewEditor as Control;
      control.Dock = DockStyle.Fill;
      edPreview.Controls.Add(control);
    }

    /// <summary>
    /// Finish initialize controls.
    /// </summary>
    protected void FinishInitialization()
    {
      // A derived class may call this late, after the form has been closed.
      if (!IsDisposed)
      {
        AcceptButton = btApply;
        CancelButton = btCancel;
        tlChanges.ForceInitialize();
        tlChanges.BestFitColumns();
        tlChanges.ExpandAll();
        ActiveControl = tlChanges;
        // Selection is synced to the focused node, which may be null if the tree is empty.
        AfterSelect(tlChanges.FocusedNode);
      }
    }

    /// <summary>
    /// Sets localized texts.
    /// </summary>
    private void LocalizeComponent()
    {
      lbPreview.Text = SqlCompleteRes.RenamePreviewForm_lbPreview_Text;
      lbRename.Text = SqlCompleteRes.RenamePreviewForm_lbRename_Text;
      Text = SqlCompleteRes.RenamePreviewForm_this_Text;
    }

    /// <summary>
    /// Changes focus.
    /// </summary>
    /// <param name="sender">Link TreeListView.</param>
    /// <param name="e">Focused tree list node.</param>
    private void OnTreeListAfterFocusNode(object sender, NodeEventArgs e)
    {
      AfterSelect(e.Node);
    }

    private bool isCheckProcessing;

    /// <summary>
    /// Processes node check state.
    /// </summary>
    /// <param name="sender">TreeListNode</param>
    /// <param name="e">Object, which check state will be processed.</param>
    private void OnTreeListAfterCheckNode(object sender, NodeEventArgs e)
    {
      // Setting child check states raises AfterCheckNode again; this flag keeps those nested
      // events from being processed.
      if (isCheckProcessing)
      {
        return;
      }

      isCheckProcessing = true;
      try
      {
        e.Node.Selected = true;
        previewEditor.StartCompoundAction(string.Empty);
        // Derived handlers refill toUpdateResultsList while check states propagate; the list is
        // applied once in EndUpdateAfterCheck.
        ClearResultsToUpdate();
        UpdateChildrenCheckState(e.Node);
        UpdateNodeCheckState(e.Node.ParentNode);
        tlChanges.InvalidateNodes();
      }
      finally
      {
        // The flag is reset before the markers are updated, and the compound action is closed even
        // if the propagation throws.
        isCheckProcessing = false;
        EndUpdateAfterCheck();
        previewEditor.FinishCompoundAction();
      }
    }

    /// <summary>
    /// On apply method.
    /// </summary>
    /// <param name="sender">Apply Button</param>
    /// <param name="e">EventArgs.</param>
    private void OnApplyButtonClick(object sender, EventArgs e)
    {
      Apply();
    }

    /// <summary>
    /// Changes colors for selected.
    /// </summary>
    /// <param name="sender">Focused tree list node.</param>
    /// <param name="e">CustomDrawNodeEventArgs</param>
    private void OnTreeListCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
    {
      IRefactorItem item = e.Node.Tag as IRefactorItem;
      // Only child nodes carrying a refactor item get the highlight; root nodes draw normally.
      if (item == null || e.Node.ParentNode == null)
      {
        return;
      }

      TreeListNode node = e.Node;

      System.Drawing.Color hlColor;
      IVisualStyleService srv = ServiceManager.TryGetService<IVisualStyleService>();
      if (srv != null)
      {
        hlColor = srv.GetColor(SkinColors.PanelCaption);
      }
      else
      {
        hlColor = SystemColors.ControlLight;
      }

      string displayText = PrepareText(item.MatchTextLine);

      // The leading spaces and tabs are counted so the column of the match can be shifted into the
      // trimmed text. For "  ab" with the span at column 3, the highlight starts at 1. A line made
      // only of blanks would run past its end.
      int i = 0;
      for (; displayText[i] == ' ' || displayText[i] == '\t'; ++i)
      {
      }

      displayText = displayText.Trim();

      int renameStartPosition = item.Address.TextSpan.Left - i;
      int renameLength = item.Address.TextSpan.Size.Width;

      using (SolidBrush hlBrush = new SolidBrush(hlColor))
      {
        if (node.Selected)
        {
          e.Graphics.FillRectangle(hlBrush, e.Bounds);
          hlBrush.Color = tlChanges.BackColor;
        }

        // The highlight is drawn only when the renamed span fits inside the trimmed text; the
        // offsets are then measured against the cell's display text.
        if (renameStartPosition + renameLength <= displayText.Length)
        {
          string str1 = e.EditViewInfo.DisplayText.Substring(0, renameStartPosition);
          string str2 = e.EditViewInfo.DisplayText.Substring(renameStartPosition, renameLength);
          SizeF size = e.EditViewInfo.PaintAppearance.CalcTextSize(e.Cache, str1, e.Bounds.Width);
          SizeF curSize = e.EditViewInfo.PaintAppearance.CalcTextSize(e.Cache, str2, e.Bounds.Width);
          RectangleF rect = new RectangleF(e.EditViewInfo.ContentRect.X + size.Width, e.EditViewInfo.ContentRect.Y, curSize.Width, curSize.Height);
          e.Graphics.FillRectangle(hlBrush, rect);
        }
      }
    }

    /// <summary>
    /// Processes tree list node key.
    /// </summary>
    /// <param name="sender">RenamePreviewForm</param>
    /// <param name="e">KeyEventArgs</param>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Tab)
      {
        // Tab moves focus to the next control instead of being typed into the tree or the editor.
        ProcessTabKey(true);
        e.Handled = true;
      }
    }

    /// <summary>
    /// Copy previewEditor code.
    /// </summary>
    /// <param name="sender">Copy Menu.</param>
    /// <param name="e">Event arguments</param>
    private void OnPreviewEditorKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
      {
        IClipboardUser clipboardUser = previewEditor as IClipboardUser;
        if (clipboardUser != null)
        {
          clipboardUser.Copy();
        }
      }
    }

    #region ICommandTarget
    /// <summary>
    /// Gets shortcut context.
    /// </summary>
    public string ShortcutContext
    {
      get
      {
        // Shortcuts are resolved in the text editor context so that editor commands work in the
        // preview.
        return "TextEditor";
      }
    }

    /// <summary>
    /// InvokeCommand method.
    /// </summary>
    /// <param name="command">Command for update.</param>
    /// <param name="instance">Object source command update.</param>
    /// <returns>CommandStatus</returns>
    public CommandStatus InvokeCommand(ICommand command, object instance)
    {
      return ServiceManager.Commands.InvokeCommand(command, instance, GetCommandTargets());
    }

    /// <summary>
    /// RegisterCommandHandlers method.
    /// </summary>
    /// <param name="commandName">Name of command.</param>
    /// <param name="commandGroup">Group of command.</param>
    /// <param name="invoke">Method for Invoke.</param>
    /// <param name="update">Method for Update.</param>
    public void RegisterCommandHandlers(string commandName, string commandGroup, CommandHandler invoke, CommandHandler update)
    {
      // This form only forwards commands and accepts no handler registration.
      throw new InvalidOperationException();
    }

    /// <summary>
    /// UpdateCommand method.
    /// </summary>
    /// <param name="command">Command for update.</param>
    /// <param name="instance">Object source command update.</param>
    /// <returns>CommandStatus</returns>
    public CommandStatus UpdateCommand(ICommand command, object instance)
    {
      return ServiceManager.Commands.UpdateCommand(command, instance, GetCommandTargets());
    }

    /// <summary>
    /// Geta list of command targets.
    /// </summary>
    /// <returns>List of command targets.</returns>
    private IList<ICommandTarget> GetCommandTargets()
    {
      List<ICommandTarget> target = new List<ICommandTarget>();
      ICommandTarget editorTarget = edPreview as ICommandTarget;
      if (editorTarget != null)
      {
        target.Add(editorTarget);
      }
      return target;
    }
    #endregion
  }
}
