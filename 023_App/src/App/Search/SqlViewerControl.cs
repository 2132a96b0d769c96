/*
 * Shows the DDL text of a chosen search result in a read-only SQL editor and highlights where the
 * search text occurs in it. OnReady records the item as current and hands it to a
 * BackgroundWorker, which fetches the DDL off the UI thread. The completion handler checks that
 * the item is still current, and otherwise restarts the worker for the newer one; if it is
 * current, the handler fills the editor and adds markers. Markers come from per-line DDL matches
 * the item supplies, or else from a scan for the object's name token. A popup menu, keyboard
 * shortcuts and two toolbar toggles route Copy, Select All, word wrap and line numbers to the
 * editor.
 */
using Devart.DbForge;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge.SqlSearch.ViewModel;
using Devart.Shell;
using Devart.Shell.Common.Utils;
using Devart.Shell.Controls;
using Devart.Shell.LanguageService;
using DevExpress.XtraBars;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace App.Search
{
    internal class SqlViewerControl : ScalableControl, ISearchResultDetailsViewer
    {
        /// <summary>
        /// Lines are split on '\n' alone, so the name scan's line count matches the editor's
        /// zero-based line indices after subtracting one.
        /// </summary>
        private char[] _lineSeparators = new char[] { '\n' };
        /// <summary>
        /// The end of a matched name token is the next space or tab, so commas or brackets inside
        /// the token do not cut it short.
        /// </summary>
        private char[] _whitespaceChars = new char[] { ' ', '\t' };
        /// <summary>
        /// InitializeComponent must run first, because InitializePopupMenu configures the menu and
        /// buttons it creates and adds them to its components container.
        /// </summary>
        public SqlViewerControl()
        {
            InitializeComponent();
            InitializeWorker();
            InitializePopupMenu();
            InitializeEditor();
            InitializeToolBarItems();
        }

        /// <summary>
        /// Assigning a different container makes the language service attach an editor source to
        /// _editor and tags it with a fixed moniker. This requires that InitializeEditor already
        /// created _editor. The completion handler resolves the find provider from this container.
        /// </summary>
        public new IIocContainer Container
        {
            get
            {
                return _container;
            }
            set
            {
                if ((_container != value))
                {
                    ServiceManager.GetService<ILanguageService>().CreateEditorSource(_editor);
                    ((IIdentifiedByMoniker)_editor.EditorSource).Moniker = "FF7474C8-BF82-43FD-8350-FD93500328B5";
                }

                _container = value;
            }
        }

        /// <summary>
        /// The item is always recorded as current before anything else. When the worker is busy,
        /// the running job's completion sees the mismatch and restarts for this item. Example:
        /// selecting A, then B, then C while A loads fetches only C after A finishes, and B is
        /// never fetched.
        /// </summary>
        public void OnReady(ISearchResultItem e)
        {
            _currentItem = e;
            if ((e == null))
            {
                // A null item clears the text but leaves any running fetch alone; its completion
                // then finds no current item and only closes the overlay and clears markers.
                _editor.Text = string.Empty;
                return;
            }

            if (_worker.IsBusy)
            {
                return;
            }

            _editor.Text = string.Empty;
            _waitOverlay = WaitOverlayControl.Show(this, 300);
            _worker.RunWorkerAsync(e);
        }

        /// <summary>
        /// Returns the two toggle instances created in InitializeToolBarItems, so every call hands
        /// back the same objects.
        /// </summary>
        public BarItem[] GetToolBarItems()
        {
            return new BarItem[] { _wordWrapItem, _showLineNumbersItem };
        }

        public void UpdatePosition()
        {
        }

        /// <summary>
        /// The guard keeps a single worker with one pair of handlers.
        /// </summary>
        private void InitializeWorker()
        {
            if ((_worker == null))
            {
                _worker = new BackgroundWorker();
                _worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
                _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            }
        }

        /// <summary>
        /// Runs on the UI thread once a DDL fetch ends, and decides whether the result still
        /// belongs to the current item.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Tuple<ISearchResultItem, string> result = null;
            // Reading Result rethrows when DoWork failed with anything other than
            // OperationAbortedException; in that case only the overlay is closed and the editor
            // stays empty.
            try
            {
                result = e.Result as Tuple<ISearchResultItem, string>;
            }
            catch (Exception)
            {
                WaitOverlayControl.Close(ref _waitOverlay);
                return;
            }

            // The result is compared by reference with the current item. A stale result is dropped
            // and the fetch reruns for the current item, with the overlay left showing.
            if ((_currentItem != result.Item1) && (_currentItem != null))
            {
                _worker.RunWorkerAsync(_currentItem);
                return;
            }

            WaitOverlayControl.Close(ref _waitOverlay);
            _editor.Markers.RemoveAll();
            if ((_currentItem == null))
            {
                return;
            }

            // The text is set before markers are added, because marker spans index into this text
            // by column and zero-based line.
            _editor.Text = result.Item2;
            SearchResultByObjectItem objectItem = _currentItem as SearchResultByObjectItem;
            if ((objectItem != null))
            {
                System.Collections.Generic.IEnumerable<Tuple<int, string>> ddlMatches = objectItem.GetDDLMatches();
                IDbObjectFindProvider findProvider = IocContainerExtentions.Resolve<IDbObjectFindProvider>(Container, new object[0]);
                // The regex comes from the find provider's live settings: case-insensitive unless
                // MatchCase is set, with FindWhat turned into a pattern that honours wildcards and
                // whole-word matching.
                RegexOptions options = RegexOptions.None;
                if ((!findProvider.FindOptions.MatchCase))
                {
                    options |= RegexOptions.IgnoreCase;
                }

                bool wildCards = findProvider.FindOptions.UseWildCards;
                string format = MiscUtils.GetRegexpPattern(findProvider.FindWhat, wildCards, findProvider.FindOptions.MatchWholeWord, false);
                // This flag makes only the first marker move the caret.
                bool flag = true;
                if (((ddlMatches != null) && (ddlMatches.Count() > 0)))
                {
                    foreach (Tuple<int, string> ddlMatch in ddlMatches)
                    {
                        foreach (Match match in Regex.Matches(ddlMatch.Item2, format, options))
                        {
                            _editor.Markers.Add(TextMarkerType.Marker3, new TextSpan(match.Index, (ddlMatch.Item1 - 1), (match.Index + match.Length), (ddlMatch.Item1 - 1)));
                            if (flag)
                            {
                                _editor.CaretPosition = new Point(match.Index, (ddlMatch.Item1 - 1));
                                flag = false;
                            }
                        }
                    }
                }
                else
                {
                    // Without precomputed matches, the object's own name is located instead. With
                    // no object, the text is shown without markers.
                    IDbObject dbObject = objectItem.GetDbObject();
                    if ((dbObject == null))
                    {
                        return;
                    }

                    // Matches the escaped name, optionally prefixed by a schema and '.' or '[' and
                    // followed by '.', ']', ',' or whitespace, where it follows "create <word>" or
                    // whitespace. Example: for Orders, the first match on "CREATE TABLE dbo.Orders
                    // (" starts at index 13 ("dbo").
                    string pattern = string.Format("(?<=(create\\s+\\w+\\s+)|(?<=\\s+,?([\\w\\.\\[\\]]+\\s+)*))\\S*[\\.\\[]?{0}[\\.\\],\\s]", Regex.Escape(dbObject.Name));
                    string[] lines = result.Item2.Split(_lineSeparators);
                    int lineNumber = 0;
                    foreach (string str2 in lines)
                    {
                        lineNumber++;
                        Match nameMatch = Regex.Match(str2, pattern, options);
                        if (nameMatch.Success)
                        {
                            // The token runs from the name match to the next space or tab, or to
                            // line end. In the example, the token is "dbo.Orders", so a search for
                            // "Ord" is marked at columns 17 to 20.
                            int index = str2.IndexOfAny(_whitespaceChars, nameMatch.Index);
                            string input = (index > nameMatch.Index) ? str2.Substring(nameMatch.Index, (index - nameMatch.Index)) : str2.Substring(nameMatch.Index);
                            MatchCollection matchs = Regex.Matches(input, format, options);
                            if ((matchs.Count != 0))
                            {
                                foreach (Match match2 in matchs)
                                {
                                    _editor.Markers.Add(TextMarkerType.Marker3, new TextSpan((nameMatch.Index + match2.Index), (lineNumber - 1), ((nameMatch.Index + match2.Index) + match2.Length), (lineNumber - 1)));
                                    // The caret moves only while it is at (0,0), which
                                    // Point.IsEmpty reports.
                                    if (_editor.CaretPosition.IsEmpty)
                                    {
                                        _editor.CaretPosition = new Point((nameMatch.Index + match2.Index), (lineNumber - 1));
                                    }
                                }

                                // Scanning stops after the first line whose name token contains a
                                // hit; lines where only the name matched keep the scan going.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It pairs the item with its DDL so that the completion handler
        /// can tell which item the text belongs to. An aborted fetch yields empty text instead of
        /// an error.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ISearchResultItem item = e.Argument as ISearchResultItem;
            try
            {
                string ddlObject = item.GetDdlObject();
                e.Result = new Tuple<ISearchResultItem, string>(item, ddlObject);
            }
            catch (OperationAbortedException)
            {
                e.Result = new Tuple<ISearchResultItem, string>(item, string.Empty);
            }
        }

        /// <summary>
        /// Without the image service, the menu is left with no items. Otherwise captions, tooltips,
        /// icons and shortcut text are copied from the shared Standard commands, and the buttons
        /// join components so they are disposed with the control.
        /// </summary>
        private void InitializePopupMenu()
        {
            if ((ServiceManager.Images == null))
            {
                return;
            }

            barManager.Images = ServiceManager.Images.ImageList;
            ICommand command = ServiceManager.Commands.FindCommand("SelectAll", "Standard");
            buttonItemSelectAll.Caption = command.Text;
            buttonItemSelectAll.Hint = command.ToolTip;
            buttonItemSelectAll.ImageIndex = ServiceManager.Images.GetImageIndex(command.ImageId);
            buttonItemSelectAll.ShortcutKeyDisplayString = SytaTorUtils.GetShortcut("Global", command);
            editorPopupMenu.AddItem(buttonItemSelectAll);
            components.Add(buttonItemSelectAll);
            command = ServiceManager.Commands.FindCommand("Copy", "Standard");
            buttonItemCopy.Caption = command.Text;
            buttonItemCopy.Hint = command.ToolTip;
            buttonItemCopy.ImageIndex = ServiceManager.Images.GetImageIndex(command.ImageId);
            buttonItemCopy.ShortcutKeyDisplayString = SytaTorUtils.GetShortcut("Global", command);
            editorPopupMenu.AddItem(buttonItemCopy);
            components.Add(buttonItemCopy);
        }

        /// <summary>
        /// Both toggles hide their check boxes. Line numbers start checked, matching the
        /// ShowLineNumbers value set in InitializeEditor, while word wrap starts unchecked. Icons
        /// are set only when the image service exists.
        /// </summary>
        private void InitializeToolBarItems()
        {
            _wordWrapItem = new BarCheckItem();
            _wordWrapItem.Name = "btItemWrap";
            _wordWrapItem.AccessibleName = _wordWrapItem.Name;
            if ((ServiceManager.Images != null))
            {
                _wordWrapItem.ImageIndex = ServiceManager.Images.GetImageIndex(212);
            }

            _wordWrapItem.Hint = Devart.DbForge.TextCompareSR.WordWrapCmdTooltip;
            _wordWrapItem.Enabled = true;
            _wordWrapItem.CheckBoxVisibility = CheckBoxVisibility.None;
            _wordWrapItem.ItemClick += new ItemClickEventHandler(WordWrapItem_ItemClick);
            _showLineNumbersItem = new BarCheckItem();
            _showLineNumbersItem.Name = "btShowNumbers";
            _showLineNumbersItem.AccessibleName = _showLineNumbersItem.Name;
            if ((ServiceManager.Images != null))
            {
                _showLineNumbersItem.ImageIndex = ServiceManager.Images.GetImageIndex(218);
            }

            _showLineNumbersItem.Hint = Devart.DbForge.TextCompareSR.ShowLineNumbersCmdTooltip;
            _showLineNumbersItem.Enabled = true;
            _showLineNumbersItem.Checked = true;
            _showLineNumbersItem.CheckBoxVisibility = CheckBoxVisibility.None;
            _showLineNumbersItem.ItemClick += new ItemClickEventHandler(ShowLineNumbersItem_ItemClick);
        }

        private void InitializeEditor()
        {
            // The editor is created once. If the text editor service is missing, nothing is
            // created.
            if (((_editor != null) || (ServiceManager.TextEditors == null)))
            {
                return;
            }

            _editor = ((ICodeEditor)ServiceManager.TextEditors.CreateEditor(TextEditorType.MsSql));
            _editor.SetProperty("Inplaced", true);
            _editor.SetProperty("GutterVisible", false);
            _editor.SetProperty("AllowOutlining", true);
            _editor.SetProperty("DrawLineModifiers", false);
            _editor.SetProperty("DrawStatementContours", false);
            _editor.SetProperty("BorderVisible", true);
            _editor.SetProperty("PopupMenuId", null);
            _editor.SetProperty("BorderVisible", false);
            _editor.SetProperty("ShowLineNumbers", true);
            // The editor is read-only, so the control's own menu and shortcuts supply Copy and
            // Select All.
            _editor.ReadOnly = true;
            _editor.MouseAction += new EventHandler<TextMouseEventArgs>(Editor_MouseAction);
            _editor.KeyUp += new KeyEventHandler(Editor_KeyUp);
            _editor.KeyDown += new KeyEventHandler(Editor_KeyDown);
            _editorControl = (_editor as Control);
            _editorControl.Dock = DockStyle.Fill;
            base.Controls.Add(_editorControl);
        }

        private void ShowPopupMenu(ITextEditor editor, Point location)
        {
            // A menu that is already open is not reopened. Copy needs a selection, and Select All
            // needs non-empty text.
            if (!editorPopupMenu.Opened)
            {
                buttonItemCopy.Enabled = !string.IsNullOrEmpty(editor.SelectedText);
                buttonItemSelectAll.Enabled = !editor.IsEmpty;
                editorPopupMenu.ShowPopup(location);
            }
        }

        private void ShowLineNumbersItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            _editor.SetProperty("ShowLineNumbers", _showLineNumbersItem.Checked);
        }

        private void WordWrapItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            _editor.SetProperty("WordWrap", _wordWrapItem.Checked);
        }

        private void Editor_MouseAction(object sender, TextMouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right))
            {
                // Control.MousePosition is already in screen coordinates, which ShowPopup expects.
                ShowPopupMenu((ITextEditor)sender, Control.MousePosition);
            }
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C and Ctrl+A are marked handled and routed to the same clipboard and SelectAll
            // command paths that the popup menu uses.
            if (((e.KeyCode == Keys.C) && e.Control))
            {
                e.Handled = true;
                MiscUtils.SetDataToClipboard(_editor.SelectedText, DataFormats.Text);
                return;
            }

            if (((e.KeyCode == Keys.A) && e.Control))
            {
                e.Handled = true;
                ICommand command = ServiceManager.Commands.FindCommand("SelectAll", "Standard");
                _editor.InvokeCommand(command, null);
            }
        }

        private void Editor_KeyUp(object sender, KeyEventArgs e)
        {
            // The Apps key opens the menu at the caret, converting its column and line to client
            // pixels and then to screen coordinates.
            if ((e.KeyCode == Keys.Apps))
            {
                ITextEditor textEditor = (ITextEditor)sender;
                Point caret = textEditor.CaretPosition;
                ShowPopupMenu(textEditor, ((Control)sender).PointToScreen(textEditor.PosToClient(caret.X, caret.Y)));
            }
        }

        private void CopyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MiscUtils.SetDataToClipboard(_editor.SelectedText, DataFormats.Text);
        }

        private void SelectAllItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ICommand command = ServiceManager.Commands.FindCommand("SelectAll", "Standard");
            _editor.InvokeCommand(command, null);
        }

        /// <summary>
        /// The worker handlers are detached and the worker disposed even when disposing is false.
        /// components, which holds the menu and buttons, is disposed only on an explicit Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((_worker != null))
            {
                _worker.DoWork -= new DoWorkEventHandler(Worker_DoWork);
                _worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
                _worker.Dispose();
                _worker = null;
            }

            if ((disposing && (components != null)))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        private ICodeEditor _editor;
        private IIocContainer _container;
        private BarCheckItem _wordWrapItem;
        private BarCheckItem _showLineNumbersItem;
        /// <summary>
        /// Most recent item passed to OnReady, or null; compared with each finished result to
        /// detect stale fetches.
        /// </summary>
        private ISearchResultItem _currentItem;
        private BackgroundWorker _worker;
        /// <summary>
        /// Handle of the wait overlay shown by OnReady; Close takes it by ref.
        /// </summary>
        private WaitOverlayControlHandle _waitOverlay;
        private Control _editorControl;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager = null;
        private DevExpress.XtraBars.PopupMenu editorPopupMenu = null;
        private DevExpress.XtraBars.BarButtonItem buttonItemSelectAll = null;
        private DevExpress.XtraBars.BarButtonItem buttonItemCopy = null;
        private DevExpress.XtraBars.BarDockControl barDockControlTop = null;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom = null;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft = null;
        private DevExpress.XtraBars.BarDockControl barDockControlRight = null;

        /// <summary>
        /// Builds the bar manager, four zero-sized dock controls, the popup menu and the two menu
        /// buttons with their click handlers; captions and icons are filled in later by
        /// InitializePopupMenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.editorPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.buttonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.buttonItemSelectAll = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(486, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 251);
            this.barDockControlBottom.Size = new System.Drawing.Size(486, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 251);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(486, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 251);
            // 
            // editorPopupMenu
            // 
            this.editorPopupMenu.Manager = this.barManager;
            this.editorPopupMenu.Name = "editorPopupMenu";
            // 
            // buttonItemCopy
            // 
            this.buttonItemCopy.Id = 1;
            this.buttonItemCopy.Name = "buttonItemCopy";
            this.buttonItemCopy.ItemClick += new ItemClickEventHandler(this.CopyItem_ItemClick);
            // 
            // buttonItemSelectAll
            // 
            this.buttonItemSelectAll.Id = 2;
            this.buttonItemSelectAll.Name = "buttonItemSelectAll";
            this.buttonItemSelectAll.ItemClick += new ItemClickEventHandler(this.SelectAllItem_ItemClick);
            // 
            // SqlViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SqlViewer";
            this.Size = new System.Drawing.Size(486, 251);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
