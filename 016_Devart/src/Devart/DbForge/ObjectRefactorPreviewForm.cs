/*
 * Shows a preview of a database object rename before it is applied and lets the user choose which
 * occurrences are changed. The Entries setter sorts the entries it is given and builds a
 * three-level tree: a node for each renamed object, a node for each dependent object under it, and
 * a node for each matching text line under that. Selecting a node loads the dependent object's
 * text into the preview editor and marks the items to be renamed. Check boxes set PerformRenaming
 * on the entries and items. Apply raises ApplyRefactor and closing may raise CancelRefactor, and
 * the Phase value decides whether closing asks the user first.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Text;

using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using Devart.Shell;
using Devart.Shell.Controls;
using Devart.Shell.UI;
using Wintellect.PowerCollections;

using Devart.DbForge.Utils;

using ConnectionSettings;

namespace Devart.DbForge
{  
    public class ObjectRefactorPreviewForm : RenamePreviewForm
    {
        public ObjectRefactorPreviewForm(ILanguageService languageService, bool allowChangeScriptAction, bool visualizeForUpdate)
            : base(languageService, false)
        {
            InitializeComponent();
            LocalizeComponent();          

            // When the option is hidden the box is checked, so ExecuteScript then returns false.
            chkDoNotExecuteScript.Visible = allowChangeScriptAction;
            chkDoNotExecuteScript.Checked = !allowChangeScriptAction;
            if (!visualizeForUpdate)
            {
                btApply.Text = DbEditorsSR.GenerateRefactorScript;                
            }
             
            // Completed lets the form close without a prompt before any work starts, and the wait
            // overlay stays up with Apply disabled until Entries is assigned.
            this.Phase = RefactorPhase.Completed;
            ProcessObjectRefactorPreview(true);             
        }

        protected override string HelpKeyword
        {
            get { return DbHelpKeywords.DbRefactoringPreviewDialog; }
        }        

        private IList<IDbObjectRefactorEntry> refactorEntries;

        private Devart.Shell.Controls.WaitOverlayControlHandle activityOverlay;
        /// <summary>
        /// Items whose text markers are shown in the preview editor for the selected node, so they
        /// can be removed when another node is selected.
        /// </summary>
        private List<IDbObjectRefactorItem> currentItems;
        /// <summary>
        /// Item shown last by PreviewMainNode; selecting the same item again does nothing.
        /// </summary>
        private IDbObjectRefactorItem currentMainNodeItem;
        private DevExpress.XtraEditors.CheckEdit chkDoNotExecuteScript;

        public RefactorPhase Phase { get; set; }

        public bool ExecuteScript
        {
            get { return !chkDoNotExecuteScript.Checked; }
        }

        /// <summary>
        /// Matches the allowChangeScriptAction argument given to the constructor.
        /// </summary>
        public bool ShowScript
        {
            get { return chkDoNotExecuteScript.Visible; }
        }

        public event EventHandler ApplyRefactor;
        public event EventHandler CancelRefactor;

        #region Overriden methods
        public IList<IDbObjectRefactorEntry> Entries
        {
            get { return refactorEntries; }
            set 
            {
                // This is a reference comparison, so assigning the same list again does not
                // rebuild the tree even if its contents have changed.
                if (refactorEntries == value)
                    return;

                refactorEntries = value;
                // Sorts the caller's list in place by the original object's full name, ignoring
                // case under the current culture, so "dbo.Orders" sorts before "DBO.Users".
                Algorithms.SortInPlace(refactorEntries, delegate(IDbObjectRefactorEntry a, IDbObjectRefactorEntry b) 
                {
                    return string.Compare(a.MainItem.RenamingOriginalObject.FullName, b.MainItem.RenamingOriginalObject.FullName, StringComparison.CurrentCultureIgnoreCase);
                });
                foreach (var re in refactorEntries)
                    Algorithms.SortInPlace(re.Dependencies, new DbObjectRefactorItemComparer());

                // The order matters: the tree must exist before the first item can be selected,
                // and the overlay is closed and Apply enabled only after that.
                FillChangesTree();
                FinishInitialization();
                SelectFirstItem();
                ProcessObjectRefactorPreview(false);
                StringBuilder sb = new StringBuilder();
                sb.Append(DbEditorsRes.ObjectRefactorPreviewForm_lbPreview_Text);
                sb.Append(" ");
                // Joins one RenameTo phrase per entry: with two entries the first is followed by
                // ", " and the last by ".". With no entries the label holds only the prefix and a
                // space.
                for (int i = 0; i < refactorEntries.Count; i++)
                {
                    IDbObjectRefactorEntry res = refactorEntries[i];
                    sb.AppendFormat(CultureInfo.CurrentCulture, DbEditorsSR.RenameTo, res.MainItem.OriginalText, res.MainItem.RenameWithNotValidatedText);
                    sb.Append(i < refactorEntries.Count - 1 ? ", " : ".");
                }
                lbRename.Text = sb.ToString();
            }
        }       

        protected override void OnClosing(CancelEventArgs e)
        {
            // Nothing is running in these phases, so the form closes without asking.
            if (Phase == RefactorPhase.Completed || Phase == RefactorPhase.Failed)
                return;
            
            // Dependencies are gathered but no script has run, so the form is marked canceled and
            // closes without a prompt or the CancelRefactor event.
            if (Phase == RefactorPhase.DependenciesReady)
            {
                Phase = RefactorPhase.Canceled;
                return;
            }
            
            string message = DbEditorsSR.AskObjectRefactorAbort;
            if (Phase == RefactorPhase.ScriptExecution)
                message += Environment.NewLine + DbEditorsSR.DbIndeterminateState;
            
            // The buttons are Abort and Cancel. A result of 1, the Cancel button, keeps the form
            // open and leaves the refactor running.
            if (ServiceManager.Messages.ShowMessage(this, message, Application.SafeTopLevelCaptionFormat, new string[]{GlossaryRes.AbortButton, GlossaryRes.CancelButton}, 1, 1, MessageIcon.Question) == 1)
            {
                e.Cancel = true;
                return;
            }
            
            Phase = RefactorPhase.Canceled;
            if (CancelRefactor != null)
                CancelRefactor(this, EventArgs.Empty);
        }

        /// <summary>
        /// An Indeterminate state counts as renaming. Only item nodes are queued in
        /// toUpdateResultsList, and dependent-object nodes, whose Tag is an IDbObject, are ignored.
        /// </summary>
        protected override void NodeCheckStateChanged(TreeListNode node)
        {
            IDbObjectRefactorEntry e = node.Tag as IDbObjectRefactorEntry;
            if (e != null)
            {
                e.MainItem.PerformRenaming = node.CheckState != CheckState.Unchecked;
                return;
            }

            IDbObjectRefactorItem i = node.Tag as IDbObjectRefactorItem;
            if (i != null)
            {
                i.PerformRenaming = node.CheckState != CheckState.Unchecked;
                toUpdateResultsList.Add(i);
            }
        }

        #endregion
      
        /// <summary>
        /// Dependent objects that share an object get a single middle node, found through
        /// FindNodeByDbObject, and every matching line becomes a leaf with image index 48.
        /// </summary>
        private void FillChangesTree()
        {
            tlChanges.UncheckAll();
            foreach (IDbObjectRefactorEntry mainEntry in refactorEntries)
            {
                IDbObject mainRefObj = mainEntry.MainItem.RenamingOriginalObject;
                TreeListNode mainTreeNode = CreateTreeListNode(mainRefObj.Name, mainEntry, GetImageIndex(mainRefObj), null);
                // For a child object such as a column, the owner is taken from its parent object.
                string mainRefOwner = mainRefObj.OwnerObject == null ? mainRefObj.Owner : mainRefObj.OwnerObject.Owner;
                
                foreach (IDbObjectRefactorItem depItem in mainEntry.Dependencies)
                {
                    IDbObject depRefObj = depItem.DependentObject;
                    TreeListNode depTreeNode = FindNodeByDbObject(mainTreeNode.Nodes, depRefObj);
                    if (depTreeNode == null)
                    {
                        // The full name is shown only when the dependent object's owner differs
                        // from the main object's owner after comparing quoted identifiers
                        // case-insensitively with brackets trimmed.
                        bool setFullName = languageService.NameConverter.Compare(mainRefOwner, (depRefObj.OwnerObject == null ? depRefObj.Owner : depRefObj.OwnerObject.Owner), ValidateOptions.QuotedIdentifier | ValidateOptions.IgnoreCase | ValidateOptions.TrimBrackets) != 0;
                        depTreeNode = CreateTreeListNode(setFullName ? depRefObj.FullName : depRefObj.Name, depRefObj, GetImageIndex(depRefObj), mainTreeNode);
                    }

                    string itemStr = depItem.MatchTextLine;
                    if (!string.IsNullOrEmpty(itemStr))
                        itemStr = itemStr.Trim();
                    CreateTreeListNode(itemStr, depItem, 48, depTreeNode);
                }

                // CheckAll checks the whole tree, so one entry with dependencies checks the nodes
                // of every entry.
                if (mainEntry.Dependencies.Count > 0)
                    tlChanges.CheckAll();
            }
        }

        /// <summary>
        /// For an entry node, the main item and all its siblings take the node's state and are
        /// queued for a results update. Children are overwritten only when the state is fully
        /// checked or unchecked.
        /// </summary>
        protected override void UpdateChildrenCheckState(TreeListNode node)
        {
            IDbObjectRefactorEntry e = node.Tag as IDbObjectRefactorEntry;
            if (e != null)
            {
                e.MainItem.PerformRenaming = node.CheckState != CheckState.Unchecked;
                this.toUpdateResultsList.Add(e.MainItem);
                foreach (var item in e.Siblings)
                {
                    this.toUpdateResultsList.Add(item);
                    item.PerformRenaming = e.MainItem.PerformRenaming;
                }

                if (node.CheckState != CheckState.Indeterminate)
                    CheckNodeChildren(node);
                return;
            }

            base.UpdateChildrenCheckState(node);
        }       

        /// <summary>
        /// Copies the parent's state down the whole subtree. PerformRenaming becomes true only for
        /// Checked, so an Indeterminate parent turns renaming off for its items.
        /// </summary>
        private void CheckNodeChildren(TreeListNode parentNode)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                node.CheckState = parentNode.CheckState;
                IDbObjectRefactorItem item = node.Tag as IDbObjectRefactorItem;
                if (item != null)
                    item.PerformRenaming = parentNode.CheckState == CheckState.Checked;
                CheckNodeChildren(node);
            }
        }
       
        private int GetImageIndex(IDbObject dbObject)
        {
            return dbObject.ConnectionSupport.DbObjectNodeFactory.GetNodeImageIndex(dbObject.ObjectType);
        }

        /// <summary>
        /// Searches only the given level, not deeper. A node matches when it holds the object
        /// itself or is an entry whose original object is that object (&amp;&amp; binds tighter
        /// than ||).
        /// </summary>
        private TreeListNode FindNodeByDbObject(TreeListNodes nodes, IDbObject dbObject)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Tag is IDbObject && node.Tag == dbObject || node.Tag is IDbObjectRefactorEntry && ((IDbObjectRefactorEntry)node.Tag).MainItem.RenamingOriginalObject == dbObject)
                    return node;
            }

            return null;
        }

        /// <summary>
        /// True shows the wait overlay over the content panel and disables Apply. False closes the
        /// overlay and enables Apply again.
        /// </summary>
        private void ProcessObjectRefactorPreview(bool processing)
        {
            if (processing)
                activityOverlay = WaitOverlayControl.Show(pnContent, 0);
            else
                WaitOverlayControl.Close(ref activityOverlay);
            btApply.Enabled = !processing;
        }

        #region MainNodePreview

        private void ClearMainNodePreview(IDbObjectRefactorEntry entry)
        {
            previewEditor.Text = String.Empty;
            currentItems = null;
        }

        private void PreviewMainNode(IDbObjectRefactorItem depItem)
        {
            if (currentMainNodeItem == depItem)
                return;

            currentResult = null;

            // When the previous selection was an entry's main item, the list is widened to all of
            // that entry's items so that none of their markers stay behind.
            foreach (IDbObjectRefactorEntry entry in Entries)
            {
                if (currentMainNodeItem == entry.MainItem)
                {
                    currentItems = new List<IDbObjectRefactorItem>(entry.Dependencies);
                    currentItems.Add(currentMainNodeItem);
                    currentItems.AddRange(entry.Siblings);
                }
            }

            if (currentItems != null)
            {
                foreach (IDbObjectRefactorItem it in currentItems)
                {
                    if (it.TextMarker != null)
                    {
                        it.TextMarker.Delete();
                        it.TextMarker = null;
                    }
                }
            }

            currentMainNodeItem = depItem;

            currentItems = new List<IDbObjectRefactorItem>();
            // Expects a top-level node for the item's original object. If that node has no child
            // for the dependent object, the item is the renamed object itself, so its siblings are
            // marked with it.
            TreeListNode originalNode = FindNodeByDbObject(tlChanges.Nodes, depItem.RenamingOriginalObject);
            TreeListNode depTreeNode = FindNodeByDbObject(originalNode.Nodes, depItem.DependentObject);
            if (depTreeNode == null)
            {
                IDbObjectRefactorEntry mainEntry = (IDbObjectRefactorEntry)originalNode.Tag;

                currentItems.Add(mainEntry.MainItem);
                currentItems.AddRange(mainEntry.Siblings);
            }
            else
            {
                foreach (TreeListNode node in depTreeNode.Nodes)
                    currentItems.Add((IDbObjectRefactorItem)node.Tag);
            }

            currentItems.Reverse();
            previewEditor.Text = depItem.DependentObjectText;
            // Markers are placed for the current items, in reversed order, on the dependent
            // object's text.
            UpdateCurrentListMarkers(currentItems.ConvertAll<IRefactorItem>(delegate(IDbObjectRefactorItem it) { return it; }));
        }
        #endregion

        #region Events invoking

        /// <summary>
        /// Selecting of dbObject or Refactor Item
        /// </summary>
        protected override void AfterSelect(TreeListNode node)
        {
            // The root has no node to select, so nothing happens.
            if (node == null)
                return;

            base.AfterSelect(node);
            
            // Walks down first children past dependent-object nodes and Tag-less nodes, so
            // selecting an object node previews its first matching line.
            TreeListNode sNode = node;
            //Get main node
            while (sNode.Tag == null || sNode.Tag is IDbObject)
               sNode = sNode.Nodes[0];

            IDbObjectRefactorItem dbObjectRefactorItem = null;
            IDbObjectRefactorEntry e = sNode.Tag as IDbObjectRefactorEntry;
            if (e != null)
                dbObjectRefactorItem = e.MainItem;
            else
                dbObjectRefactorItem = (IDbObjectRefactorItem)sNode.Tag;

            PreviewMainNode(dbObjectRefactorItem);

            // The editor jumps to the match only when the clicked node is itself an item or entry
            // node, not when one was reached by walking down.
            if (node == sNode)
                NavigateToResult(dbObjectRefactorItem);
        }

        protected override string GetTextForMarker(IRefactorItem item)
        {
            // While an entry node has focus, its main item's marker shows RenameWithText rather
            // than the base class text. The heading built in Entries uses
            // RenameWithNotValidatedText instead.
            IDbObjectRefactorEntry sibling = tlChanges.FocusedNode.Tag as IDbObjectRefactorEntry;
            if (sibling != null && item.Address == sibling.MainItem.Address)
                return sibling.MainItem.RenameWithText;
            return base.GetTextForMarker(item);
        }

        /// <summary>
        /// Apply is disabled again under the overlay before the event fires, so the handler decides
        /// when the work ends.
        /// </summary>
        protected override void Apply()
        {
            base.Apply();
            ProcessObjectRefactorPreview(true);
            
            if (ApplyRefactor != null)
                ApplyRefactor(this, EventArgs.Empty);
        }
        #endregion      

        /// <summary>
        /// Puts the check box in the second row of the content layout, which sizes itself to the
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDoNotExecuteScript = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // tlChanges
            // 
            this.tlChanges.OptionsSelection.MultiSelect = false;
            // 
            // lbRename
            // 
            this.lbRename.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lbRename.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbRename.Size = new System.Drawing.Size(499, 13);
            // 
            // chkDoNotExecuteScript
            // 
            this.chkDoNotExecuteScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDoNotExecuteScript.Location = new System.Drawing.Point(3, 542);
            this.chkDoNotExecuteScript.Name = "chkDoNotExecuteScript";
            this.chkDoNotExecuteScript.Properties.AutoWidth = true;
            this.chkDoNotExecuteScript.Size = new System.Drawing.Size(150, 23);
            this.chkDoNotExecuteScript.TabIndex = 5;
            this.chkDoNotExecuteScript.Margin = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.chkDoNotExecuteScript.Text = "&Generate script without updating database";
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(415, 544);
            this.btCancel.Size = new System.Drawing.Size(85, 23);
            // 
            // btApply
            // 
            this.btApply.Location = new System.Drawing.Point(315, 544);
            this.btApply.Size = new System.Drawing.Size(85, 23);
            // 
            // tlpContent
            // 
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpContent.Controls.Add(this.chkDoNotExecuteScript, 0, 1);
            // 
            // ObjectRefactorPreviewForm
            // 
            this.MinimumSize = new System.Drawing.Size(500, 280);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the check box text set in InitializeComponent with the localized resource text.
        /// </summary>
        private void LocalizeComponent()
        {
            chkDoNotExecuteScript.Text = DbEditorsRes.ObjectRefactorPreviewForm_chkDoNotExecuteScript_Text;
        }
    }
}
