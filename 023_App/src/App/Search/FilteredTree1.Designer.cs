using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

using Devart.Shell.Controls;
using Devart.Shell;

namespace App.Search
{
    partial class FilteredTreeControl
    {
        internal class FilterableTreeList : TreeList
        {
            public new void RefreshFilter()
            {
                UpdateFilter();
            }

            public CheckState GetRootCheckState()
            {
                bool hasChecked = false;
                bool hasUnchecked = false;

                foreach (TreeListNode node in this.Nodes)
                {
                    if (node.CheckState == CheckState.Checked)
                    {
                        hasChecked = true;
                    }
                    else if (node.CheckState == CheckState.Unchecked)
                    {
                        hasUnchecked = true;
                    }
                    else if (node.CheckState == CheckState.Indeterminate)
                    {
                        hasChecked = true;
                        hasUnchecked = true;

                        break;
                    }
                }

                if (hasUnchecked && !hasChecked)
                {
                    return CheckState.Unchecked;
                }
                if (!hasUnchecked && hasChecked)
                {
                    return CheckState.Checked;
                }

                return CheckState.Indeterminate;
            }

            protected override bool DoFilterNode(TreeListNode node)
            {
                if (!AllowFilterNodes)
                {
                    return true;
                }

                if (node.ParentNode == null)
                {
                    node.Visible = node.HasChildren;

                    return false;
                }

                FilterNodeEventArgs e = new FilterNodeEventArgs(node, false);
                this.RaiseFilterNodeEvent(e);

                if (!e.Handled)
                {
                    bool visible = this.FilterNodeOnFilterConditions(node);
                    if (this.ActiveFilterEnabled || this.IsFindFilterActive)
                    {
                        visible &= this.FilterNodeOnFilterCriteria(node);
                    }

                    node.Visible = visible;
                }

                return !node.Visible;
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);

                TreeListHitInfo hitInfo = this.CalcHitInfo(e.Location);

                TreeListNode node;

                switch (hitInfo.HitInfoType)
                {
                    case HitInfoType.ObjectImage:
                    case HitInfoType.Image:
                    case HitInfoType.StateImage:

                        node = hitInfo.Node;

                        if (node != null && !AutoFilterNode.Equals(node))
                        {
                            CheckNodeEventArgs args = this.RaiseBeforeCheckNode(node, node.CheckState, node.Checked ? CheckState.Unchecked : CheckState.Checked);

                            if (!args.CanCheck)
                            {
                                return;
                            }

                            this.SetNodeCheckState(node, args.State, this.OptionsBehavior.AllowRecursiveNodeChecking);
                            this.RaiseAfterCheckNode(node);
                        }

                        break;
                }
            }

            public class ExpandNodeOperation : TreeListOperation
            {
                public override void Execute(TreeListNode node)
                {
                    node.Expanded = true;
                }
            }
        }
    }
}

namespace App.Search
{
    partial class FilteredTreeControl
    {
        private IContainer components = null;
        private FilterableTreeList tree;
        private TreeListColumn treeListColumn;
        private FilterEdit filterControl1;
        private BorderControl borderControl;

        [System.Runtime.CompilerServices.SpecialName]
        internal FilterableTreeList GetTreeList()
        {
            return tree;
        }

        public void ClearFilter()
        {
            this.filterControl1.ClearFilter();

            this.tree.FindFilterText = string.Empty;
        }

        private void tree_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.tree.Selection.Count == 0)
            {
                return;
            }

            if (e.KeyCode == Keys.Right)
            {
                this.tree.Selection[0].Expanded = true;

                e.Handled = true;

                return;
            }

            if (e.KeyCode == Keys.Left)
            {
                this.tree.Selection[0].Expanded = false;

                e.Handled = true;

                return;
            }

            KeysConverter converter = new KeysConverter();

            string text = converter.ConvertToString(e.KeyCode);

            if (text.Length == 1 && char.IsLetterOrDigit(text[0]))
            {
                if (!e.Shift)
                {
                    text = text.ToLower();
                }

                this.filterControl1.SetTextAndActivate(text);
                e.Handled = false;
            }
        }

        private void FilteredTree_ApplyFindFilter(object sender, Devart.Shell.Controls.ApplyFilterEventArgs e)
        {
            this.tree.FindFilterText = e.Value;
            this.tree.ApplyFindFilter(e.Value);

            if (!string.IsNullOrEmpty(this.tree.FindFilterText))
            {
                UpdateGroupVisibility();
            }

            this.tree.NodesIterator.DoOperation(new FilterableTreeList.ExpandNodeOperation());
            this.tree.MakeNodeVisible(this.tree.FocusedNode);
        }

        private void UpdateGroupVisibility()
        {
            foreach (TreeListNode node in this.tree.Nodes)
            {
                if (node.HasChildren)
                {
                    node.Visible = HasVisibleChildren(node);
                }
            }
        }
        private bool HasVisibleChildren(TreeListNode node)
        {
            foreach (var childNode in node.Nodes)
            {
                if (((TreeListNode)childNode).Visible)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tree = new FilterableTreeList();
            this.treeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.filterControl1 = new Devart.Shell.Controls.FilterEdit();
            this.borderControl = new Devart.Shell.Controls.BorderControl();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
            this.SuspendLayout();

            // tree
            this.tree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn});
            this.tree.Location = new System.Drawing.Point(60, 84);
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.Margin = new Padding(8);
            this.tree.Name = "tree";
            this.tree.OptionsClipboard.AllowCopy = DefaultBoolean.False;
            this.tree.OptionsBehavior.AllowExpandOnDblClick = false;
            this.tree.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tree.OptionsBehavior.Editable = false;
            this.tree.OptionsBehavior.EnableFiltering = true;
            this.tree.OptionsFind.ShowClearButton = false;
            this.tree.OptionsFind.ShowCloseButton = false;
            this.tree.OptionsFind.ShowFindButton = false;
            this.tree.OptionsView.ShowCheckBoxes = true;
            this.tree.OptionsView.ShowColumns = false;
            this.tree.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.tree.OptionsView.ShowHorzLines = false;
            this.tree.OptionsView.ShowIndicator = false;
            this.tree.OptionsView.ShowVertLines = false;
            this.tree.Size = new System.Drawing.Size(108, 84);
            this.tree.TabIndex = 0;
            this.tree.TreeLineStyle = LineStyle.Percent50;
            this.tree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_KeyDown);

            // treeListColumn
            this.treeListColumn.FieldName = "Name";
            this.treeListColumn.MinWidth = 32;
            this.treeListColumn.Name = "treeListColumn";
            this.treeListColumn.Visible = true;
            this.treeListColumn.VisibleIndex = 0;

            // filterControl1
            this.filterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.filterControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.filterControl1.Location = new System.Drawing.Point(0, 0);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.ReadOnly = false;
            this.filterControl1.ShowCount = false;
            this.filterControl1.Size = new System.Drawing.Size(258, 20);
            this.filterControl1.TabIndex = 4;

            // borderControl
            this.borderControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.borderControl.Location = new System.Drawing.Point(0, 20);
            this.borderControl.Name = "borderControl";
            this.borderControl.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.borderControl.Size = new System.Drawing.Size(258, 202);
            this.borderControl.TabIndex = 5;
            
            this.borderControl.Controls.Add(this.tree);

            // FilteredTree
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.borderControl);
            this.Controls.Add(this.filterControl1);
            this.Name = "FilteredTree";
            this.Size = new System.Drawing.Size(258, 222);
            ((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
