/*
 * Shows a set of query plan diagrams stacked vertically for comparison. Each diagram sits in its
 * own layout item, with a draggable splitter item between neighbours, inside a layout control
 * hosted by a scrollable panel. ShowDiagrams is the main entry: it reverses the incoming elements
 * and finds the ones no existing diagram already shows. It then builds the whole stack, inserts
 * new diagrams at matching positions, or drops diagrams whose plan is no longer requested, before
 * ArrangeDiagrams assigns locations and heights. The group's item list alternates diagram,
 * splitter, diagram, and every change to it is wrapped in BeginLayoutUpdate and EndLayoutUpdate.
 */
namespace QueryPlanViews
{
    using Devart;
    using Devart.DbForge.QueryProfiler;
    using Devart.Shell;
    using Devart.Shell.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Every clipboard action is unavailable: the Can properties return false, Copy, Cut and Paste
    /// throw, and SelectAll does nothing.
    /// </summary>
    internal class DiagramCompareControl : ScalableControl, IProfilerElementView, IClipboardUser
    {
        /// <summary>
        /// Passed to every PlanDiagramControl that CreateDiagramItem creates.
        /// </summary>
        private readonly PgSqlProfilerControl profilerControl;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutGroup;
        private XtraScrollableControl scrollableControl;

        /// <summary>
        /// InitializeComponent runs first so the layout fields exist before any other member
        /// touches them.
        /// </summary>
        public DiagramCompareControl(PgSqlProfilerControl serviceProvider)
        {
            InitializeComponent();
            profilerControl = serviceProvider;
        }

        public bool CanSelectAll
        {
            get
            {
                return false;
            }
        }

        public bool CanPrint
        {
            get
            {
                return layoutControl.IsPrintingAvailable;
            }
        }

        public bool CanCopy
        {
            get
            {
                return false;
            }
        }

        public bool CanCut
        {
            get
            {
                return false;
            }
        }

        public bool CanPaste
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Throws under the same condition that makes CanPrint false, so callers should check
        /// CanPrint first.
        /// </summary>
        public void Print()
        {
            if (layoutControl.IsPrintingAvailable)
            {
                layoutControl.ShowPrintPreview();
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        public void SelectAll()
        {
        }

        /// <summary>
        /// Single-element display is not supported here; diagrams are shown through ShowDiagrams
        /// and ShowElements.
        /// </summary>
        public void ShowInfo(ProfilerHistoryElement currentNode, IQueryProfilerElement relatedElement, string connectionName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Disposes each control hosted by the group's items and then empties the group, so the
        /// next ShowDiagrams call starts from an empty group and builds the stack from scratch.
        /// Splitter items host no control and are dropped only by Clear.
        /// </summary>
        public void OnDeactivate()
        {
            BeginLayoutUpdate();
            for (int index = 0; index < layoutGroup.Items.Count; index++)
            {
                if (layoutGroup.Items[index] is LayoutControlItem controlItem && controlItem.Control != null)
                {
                    controlItem.Control.Dispose();
                }
            }
            layoutGroup.Clear();
            EndLayoutUpdate();
        }

        public void Copy()
        {
            throw new NotSupportedException();
        }

        public void Cut()
        {
            throw new NotSupportedException();
        }

        public void Paste()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Keeps the stack within 100 diagrams. With an empty group the element count itself is
        /// checked. Otherwise each not-yet-shown element would add a diagram and a splitter, and
        /// the total must stay within 199, which is 100 diagrams plus 99 splitters. Example: 41
        /// items (21 diagrams) plus 80 new elements gives 41 + 160 = 201, so the answer is false.
        /// </summary>
        public bool CanShowElements(IEnumerable<IQueryProfilerElement> elements)
        {
            bool hasDiagrams = false;
            // An empty selection, or any element that is not a plan diagram, cannot be shown
            // here.
            foreach (IQueryProfilerElement element in elements)
            {
                if (element.ElementType != ProfilerElementType.PlanDiagram)
                {
                    return false;
                }
                hasDiagrams = true;
            }
            if (!hasDiagrams)
            {
                return false;
            }
            if (layoutGroup.Items.Count == 0)
            {
                int CountLimit = 100;
                return elements.Count() <= CountLimit;
            }
            IEnumerable<IQueryProfilerElement> nonExplained = GetNonExplainedElements(elements);
            if (nonExplained.Count() == 0)
            {
                return true;
            }
            if (layoutGroup.Items.Count + (nonExplained.Count() * 2) > 199)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refreshes diagrams in place without adding or removing items. The reversed elements are
        /// paired in order with the diagram controls in the group, and a control is re-shown only
        /// when its paired element carries a different PlanNode instance. Elements beyond the
        /// number of diagrams are ignored. An element whose Data is not a PlanNode still uses up
        /// its diagram, which keeps its current content.
        /// </summary>
        public void ShowElements(IEnumerable<IQueryProfilerElement> elements)
        {
            Guard.ArgumentNotNull(elements, nameof(elements));
            // Reversed so the pairing follows the same order ShowDiagrams used to build the stack.
            elements = elements.Reverse();
            BeginLayoutUpdate();
            try
            {
                IEnumerator<IQueryProfilerElement> newEnum = elements.GetEnumerator();
                for (int i = 0; i < layoutGroup.Items.Count; i++)
                {
                    if (layoutGroup.Items[i] is LayoutControlItem layoutItem)
                    {
                        if (layoutItem.Control is PlanDiagramControl control)
                        {
                            if (newEnum.MoveNext() && newEnum.Current.Data is PlanNode data && !ReferenceEquals(control.GetCurrentPlanNode(), data))
                            {
                                control.ShowInfo(null, newEnum.Current, string.Empty);
                            }
                        }
                    }
                }
            }
            finally
            {
                EndLayoutUpdate();
            }
        }

        public void ShowDiagrams(IEnumerable<IQueryProfilerElement> elements)
        {
            Guard.ArgumentNotNull(elements, nameof(elements));
            // The 100-diagram limit is enforced here only for an empty group; later additions rely
            // on CanShowElements.
            if (layoutGroup.Items.Count == 0)
            {
                int CountLimit = 100;
                if (elements.Count() > CountLimit)
                {
                    throw new ArgumentException($"Cannot show more than {CountLimit} diagrams.");
                }
            }
            elements = elements.Reverse();
            // The layout control stays hidden while items are added, removed and resized, and is
            // shown again after layout updates resume.
            layoutControl.Hide();
            BeginLayoutUpdate();
            try
            {
                IEnumerable<IQueryProfilerElement> nonExplained = GetNonExplainedElements(elements);
                if (nonExplained.Count() == 0)
                {
                    // Nothing new to add, so only diagrams whose plan is not among the elements
                    // are dropped; positions are recomputed only if something was removed. Stale
                    // diagrams are removed only on this path.
                    if (RemoveStaleDiagrams(elements))
                    {
                        ArrangeDiagrams();
                    }
                }
                else
                {
                    List<PlanDiagramControl> diagramControls;
                    // An empty group gets the full stack in element order; otherwise new diagrams
                    // are slotted in among the existing items.
                    if (layoutGroup.Items.Count == 0)
                    {
                        diagramControls = CreateDiagramControls(elements);
                    }
                    else
                    {
                        diagramControls = InsertDiagramControls(nonExplained, elements);
                    }

                    // The returned controls come in the same order as nonExplained, and this
                    // pairing by position depends on it.
                    CopyInfoToDiagramViews(nonExplained, diagramControls);
                    ArrangeDiagrams();
                }
            }
            finally
            {
                EndLayoutUpdate();
            }
            layoutControl.Show();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // layoutGroup is null until InitializeComponent has run, and a hidden control or an
            // empty group has nothing to arrange.
            if (layoutGroup != null && layoutGroup.Items.Count > 0 && Visible)
            {
                BeginLayoutUpdate();
                try
                {
                    ArrangeDiagrams();
                }
                finally
                {
                    EndLayoutUpdate();
                }
            }
        }

        /// <summary>
        /// Drops each diagram whose current PlanNode is not the Data of any element, together with
        /// one neighbouring splitter, and reports whether anything was removed. Example: items [D0,
        /// S, D1, S, D2] with D1 stale are removed at index 2 twice, leaving [D0, S, D2], and the
        /// loop resumes at index 2.
        /// </summary>
        private bool RemoveStaleDiagrams(IEnumerable<IQueryProfilerElement> elements)
        {
            bool needToRefresh = false;
            for (int i = 0; i < layoutGroup.Items.Count; i++)
            {
                if (layoutGroup.Items[i] is LayoutControlItem layoutItem && layoutItem.Control != null)
                {
                    if (layoutItem.Control is PlanDiagramControl control)
                    {
                        bool needToRemove = true;
                        foreach (IQueryProfilerElement element in elements)
                        {
                            if (element.Data is PlanNode currElement && currElement == control.GetCurrentPlanNode())
                            {
                                needToRemove = false;
                                break;
                            }
                        }
                        if (needToRemove)
                        {
                            layoutGroup.Items.RemoveAt(i);
                            // After the diagram is removed, the item now at i is the splitter that
                            // followed it. If the diagram was the last item, i equals Count and
                            // the preceding splitter is taken instead. The later i-- makes the
                            // loop's increment revisit the same index, which now holds the next
                            // surviving item.
                            if (i == layoutGroup.Items.Count)
                            {
                                i--;
                            }
                            layoutGroup.Items.RemoveAt(i);
                            control.Dispose();
                            i--;
                            needToRefresh = true;
                        }
                    }
                }
            }

            return needToRefresh;
        }

        /// <summary>
        /// Resumes in the reverse order of BeginLayoutUpdate; each call must follow exactly one
        /// BeginLayoutUpdate.
        /// </summary>
        private void EndLayoutUpdate()
        {
            layoutGroup.EndInit();
            layoutControl.EndInit();
            layoutControl.ResumeLayout();
            scrollableControl.ResumeLayout();
            ResumeLayout();
        }

        /// <summary>
        /// Suspends layout from this control inward and opens initialization on the layout control
        /// and group, so the item changes made before EndLayoutUpdate are not laid out one by one.
        /// </summary>
        private void BeginLayoutUpdate()
        {
            SuspendLayout();
            scrollableControl.SuspendLayout();
            layoutControl.SuspendLayout();
            layoutControl.BeginInit();
            layoutGroup.BeginInit();
        }

        /// <summary>
        /// Places items top to bottom from y = 0 and sets their heights, using natural heights from
        /// GetDiagramsTotalHeight to pick a branch. If they exceed the visible height, the layout
        /// control grows to that total so the panel scrolls, and each diagram is capped. Otherwise
        /// the layout control is one pixel shorter than the visible area and each diagram gets its
        /// natural height. Splitters advance the position by 6 pixels.
        /// </summary>
        private void ArrangeDiagrams()
        {
            int diagramControlsSummaryHeight = GetDiagramsTotalHeight();

            Size clientSize = scrollableControl.ClientSize;
            Point location = Point.Empty;
            int lastIndex = layoutGroup.Items.Count - 1;
            if (diagramControlsSummaryHeight > clientSize.Height)
            {
                layoutControl.Size = new Size(clientSize.Width, diagramControlsSummaryHeight);
                // The cap is half the visible height rounded to the nearest multiple of 133, the
                // diagram item's minimum height; a visible height of 133 or less is used as is.
                // Examples: 600 halves to 300, remainder 34 rounds down to 266; 500 halves to 250,
                // remainder 117 rounds up to 266; 800 gives 400, remainder 1, so 399; 140 gives
                // 70, which rounds up to 133.
                int desiredControlHeight = clientSize.Height;
                if (desiredControlHeight > 133)
                {
                    desiredControlHeight /= 2;
                    int remainder = desiredControlHeight % 133;
                    if (remainder < 66)
                    {
                        desiredControlHeight -= remainder;
                    }
                    else
                    {
                        desiredControlHeight = desiredControlHeight - remainder + 133;
                    }
                }

                for (int i = 0; i < lastIndex; i++)
                {
                    if (layoutGroup.Items[i] is LayoutControlItem splitter)
                    {
                        if (!(splitter.Control is PlanDiagramControl control))
                        {
                            splitter.Location = location;
                            location.Offset(0, 6);
                            continue;
                        }

                        int height = desiredControlHeight;
                        // A diagram shorter than the cap keeps its own height, leaving no empty
                        // space in its item.
                        if (control.GetDiagramHeight() < desiredControlHeight)
                        {
                            height = control.GetDiagramHeight();
                        }
                        splitter.BeginInit();
                        splitter.Location = location;
                        splitter.Size = new Size(clientSize.Width, height);
                        splitter.EndInit();
                        location.Offset(0, height);
                    }
                }
            }
            else
            {
                diagramControlsSummaryHeight = clientSize.Height;
                layoutControl.Size = new Size(clientSize.Width, diagramControlsSummaryHeight - 1);
                for (int i = 0; i < lastIndex; i++)
                {
                    if (layoutGroup.Items[i] is LayoutControlItem splitter)
                    {
                        // Splitter items host no control and take a 6-pixel slot.
                        if (splitter.Control == null)
                        {
                            splitter.Location = location;
                            location.Offset(0, 6);
                            continue;
                        }

                        if (splitter.Control is PlanDiagramControl control)
                        {
                            splitter.BeginInit();
                            splitter.Location = location;
                            splitter.Size = new Size(clientSize.Width, control.GetDiagramHeight());
                            splitter.EndInit();
                            location.Offset(0, control.GetDiagramHeight());
                        }
                    }
                }
            }
            // The loops stop before the last item, a diagram in the alternating layout, which gets
            // whatever height remains down to the layout control's bottom. In the scrolling case
            // this also absorbs the height saved by capping the other diagrams.
            LayoutControlItem lastLayoutItem = layoutGroup.Items[lastIndex] as LayoutControlItem;
            lastLayoutItem.BeginInit();
            lastLayoutItem.Location = location;
            lastLayoutItem.Size = new Size(clientSize.Width, layoutControl.Height - location.Y);
            lastLayoutItem.EndInit();
        }

        /// <summary>
        /// Pairs elements and controls by position and shows each element in its control; elements
        /// beyond the number of controls are skipped.
        /// </summary>
        private static void CopyInfoToDiagramViews(IEnumerable<IQueryProfilerElement> elements, List<PlanDiagramControl> diagramControls)
        {
            var enumerator1 = elements.GetEnumerator();
            var enumerator2 = diagramControls.GetEnumerator();
            while (enumerator1.MoveNext())
            {
                if (enumerator2.MoveNext())
                {
                    enumerator2.Current.ShowInfo(null, enumerator1.Current, string.Empty);
                }
            }
            enumerator1.Dispose();
            enumerator2.Dispose();
        }

        /// <summary>
        /// Sums each item's natural height plus one pixel per item: the diagram's own height for
        /// diagram items, the item height for splitters. Example: diagrams of 200 and 300 with one
        /// 6-pixel splitter give 200 + 6 + 300 + 3 = 509.
        /// </summary>
        private int GetDiagramsTotalHeight()
        {
            int diagramControlsSummaryHeight = 0;
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    if (!(layoutItem.Control is PlanDiagramControl control))
                    {
                        diagramControlsSummaryHeight += layoutItem.Height;
                    }
                    else
                    {
                        diagramControlsSummaryHeight += control.GetDiagramHeight();
                    }
                    diagramControlsSummaryHeight++;
                }
            }
            return diagramControlsSummaryHeight;
        }

        /// <summary>
        /// Returns the elements no diagram in the group currently shows, in their input order; with
        /// an empty group the input sequence itself is returned. An element whose Data is not a
        /// PlanNode never matches, so it always counts as not shown.
        /// </summary>
        private IEnumerable<IQueryProfilerElement> GetNonExplainedElements(IEnumerable<IQueryProfilerElement> elements)
        {
            if (layoutGroup.Items.Count == 0)
            {
                return elements;
            }
            List<IQueryProfilerElement> nonRecordedElements = new List<IQueryProfilerElement>();
            foreach (IQueryProfilerElement element in elements)
            {
                bool recorded = false;
                for (int i = 0; i < layoutGroup.Items.Count; i++)
                {
                    if (layoutGroup.Items[i] is LayoutControlItem layoutItem && layoutItem.Control != null)
                    {
                        if (layoutItem.Control is PlanDiagramControl control)
                        {
                            if (element.Data is PlanNode currElement && currElement == control.GetCurrentPlanNode())
                            {
                                recorded = true;
                                break;
                            }
                        }
                    }
                }
                if (!recorded)
                {
                    nonRecordedElements.Add(element);
                }
            }
            return nonRecordedElements;
        }

        /// <summary>
        /// Rebuilds the item list with a new diagram for each element in notRecordedElements.
        /// Position p in elements maps to item index 2p, since each earlier diagram is followed by
        /// a splitter. The group is emptied first and all items are re-added in one AddRange. The
        /// new controls are returned in the order of notRecordedElements.
        /// </summary>
        private List<PlanDiagramControl> InsertDiagramControls(IEnumerable<IQueryProfilerElement> notRecordedElements, IEnumerable<IQueryProfilerElement> elements)
        {
            List<PlanDiagramControl> newControlsCreated = new List<PlanDiagramControl>();
            List<BaseLayoutItem> allItems = new List<BaseLayoutItem>();
            for (int i = 0; i < layoutGroup.Items.Count; i++)
            {
                BaseLayoutItem item = layoutGroup.Items[i];
                // Locations are reset because ArrangeDiagrams assigns them again once the items
                // are back in the group.
                item.Location = Point.Empty;
                allItems.Add(item);
            }

            layoutGroup.Clear();

            foreach (IQueryProfilerElement notRecorded in notRecordedElements)
            {
                // Starts at -2 so the first element yields index 0; each further element adds 2.
                int existedIndex = -2;
                foreach (IQueryProfilerElement element in elements)
                {
                    existedIndex += 2;
                    if (ReferenceEquals(element, notRecorded))
                    {
                        break;
                    }
                }

                if (existedIndex >= 0)
                {
                    PlanDiagramControl newDiagramControl;
                    // Example: items [Da, S, Db] with elements [a, x, b] put x at index 2, giving
                    // [Da, S, Dx, S, Db]. An index past the end, such as 4 for elements [a, b, y],
                    // appends a splitter and then the diagram, so the list still ends with a
                    // diagram.
                    if (existedIndex < allItems.Count)
                    {
                        allItems.Insert(existedIndex, CreateDiagramItem(out newDiagramControl));
                        allItems.Insert(existedIndex + 1, CreateSplitterItem());
                    }
                    else
                    {
                        allItems.Add(CreateSplitterItem());
                        allItems.Add(CreateDiagramItem(out newDiagramControl));
                    }
                    newControlsCreated.Add(newDiagramControl);
                }
            }

            AddAllNewLayoutItemsToParentLayout(allItems);

            return newControlsCreated;
        }

        /// <summary>
        /// Builds the stack for an empty group: one diagram item per element in order, then a
        /// splitter inserted at each odd index. Example: three diagrams become D, S, D, S, D. Each
        /// insertion grows the list, and the loop stops once i reaches the grown count.
        /// </summary>
        private List<PlanDiagramControl> CreateDiagramControls(IEnumerable<IQueryProfilerElement> elements)
        {
            List<BaseLayoutItem> layoutItems = new List<BaseLayoutItem>();
            List<PlanDiagramControl> newControlsCreated = new List<PlanDiagramControl>();
            foreach (var element in elements)
            {
                PlanDiagramControl newDiagramControl;
                LayoutControlItem newLayoutItem = CreateDiagramItem(out newDiagramControl);
                layoutItems.Add(newLayoutItem);
                newControlsCreated.Add(newDiagramControl);
            }

            for (int i = 1; i < layoutItems.Count; i += 2)
            {
                layoutItems.Insert(i, CreateSplitterItem());
            }

            AddAllNewLayoutItemsToParentLayout(layoutItems);
            return newControlsCreated;
        }

        private void AddAllNewLayoutItemsToParentLayout(List<BaseLayoutItem> layoutItems)
        {
            layoutGroup.Items.AddRange(layoutItems.ToArray());
        }

        private LayoutControlItem CreateDiagramItem(out PlanDiagramControl diagramControl)
        {
            var layoutItem = new LayoutControlItem();
            ((BaseLayoutItem)layoutItem).Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            ((BaseLayoutItem)layoutItem).Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutItem.BeginInit();
            // Height 133 is both the minimum and the starting height, and ArrangeDiagrams rounds
            // its cap to multiples of it.
            layoutItem.MinSize = new Size(100, 133);
            layoutItem.Size = new Size(ClientSize.Width, 133);
            layoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutItem.TextVisible = false;
            diagramControl = new PlanDiagramControl(profilerControl);
            diagramControl.SetBorderVisible(true);
            layoutItem.Control = diagramControl;
            layoutItem.EndInit();
            return layoutItem;
        }

        private SplitterItem CreateSplitterItem()
        {
            var layoutItem = new SplitterItem();
            layoutItem.BeginInit();
            layoutItem.AllowHotTrack = true;
            layoutItem.ResizeMode = SplitterItemResizeMode.AllSiblings;
            // The 6-pixel height matches the step ArrangeDiagrams advances for each splitter.
            layoutItem.Size = new Size(ClientSize.Width, 6);
            layoutItem.EndInit();
            return layoutItem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout control is not docked inside the scrollable panel, so ArrangeDiagrams can
        /// make it taller than the panel and let the panel scroll. The root group lays items out
        /// vertically without borders or captions.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup)).BeginInit();
            this.scrollableControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Root = this.layoutGroup;
            this.layoutControl.Padding = new System.Windows.Forms.Padding(0);
            this.layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl.TabIndex = 0;
            // 
            // layoutGroup
            // 
            this.layoutGroup.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Vertical;
            this.layoutGroup.GroupBordersVisible = false;
            this.layoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroup.ShowInCustomizationForm = false;
            this.layoutGroup.TextVisible = false;
            // 
            // scrollableControl
            // 
            this.scrollableControl.AlwaysScrollActiveControlIntoView = false;
            this.scrollableControl.BackColor = System.Drawing.Color.Transparent;
            this.scrollableControl.Controls.Add(this.layoutControl);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.ScrollBarSmallChange = 10;
            this.scrollableControl.TabIndex = 0;
            this.Controls.Add(this.scrollableControl);
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "DiagramCompareControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
