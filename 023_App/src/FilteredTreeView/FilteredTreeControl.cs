/*
 * Joins a filter text box to a tree list so that typing filters the tree. Letter and digit keys
 * pressed in the tree go to the filter box, and when the box raises ApplyFilter its text becomes
 * the tree's find filter. While that text is non-empty, top-level groups with no visible children
 * are hidden; then every node is expanded and the focused node is scrolled into view. The nested
 * tree list shows top-level nodes only when they have children, and toggles a node's check state
 * when its cell or images are clicked.
 */
using System;
using System.Windows.Forms;
using Devart.Shell.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace FilteredTreeView
{
	/// <summary>
	/// Default filtered tree
	/// </summary>
	
	internal partial class FilteredTreeControl : ScalableControl
	{

		/// <summary>
		/// Default classic filtered tree
		/// </summary>
		public FilteredTreeControl()
		{
			InitializeComponent();
			filterControl.ApplyFilter += OnApplyFilter;
		}

        internal FilterTreeList GetTreeList()
        {
            return tree;
        }

		/// <summary>
		/// Clear filter
		/// </summary>
		public void ResetFilter()
		{
			filterControl.ClearFilter();
			tree.FindFilterText = string.Empty;
		}

		private void OnTreeKeyDown(
			object sender,
			KeyEventArgs e)
		{
			// Only the first selected node is used below, so with nothing selected every key is
			// left to the tree.
			if (tree.Selection.Count == 0)
			{
				return;
			}
			if (e.KeyCode == Keys.Right)
			{
				tree.Selection[0].Expanded = true;
				e.Handled = true;
				return;
			}
			if (e.KeyCode == Keys.Left)
			{
				tree.Selection[0].Expanded = false;
				e.Handled = true;
				return;
			}

			KeysConverter keysConverter = new KeysConverter();
			string convertToString = keysConverter.ConvertToString(e.KeyCode);
			// Only one-character key names pass: Keys.A converts to "A", which becomes "a" unless
			// Shift is held, while names such as "Enter" are skipped.
			if (convertToString.Length == 1 && Char.IsLetterOrDigit(convertToString[0]))
			{
				if (!e.Shift)
				{
					convertToString = convertToString.ToLower();
				}
				filterControl.SetTextAndActivate(convertToString);
				// Handled stays false, so the tree still handles the key as well.
				e.Handled = false;
			}
		}

		private void OnApplyFilter(object sender, ApplyFilterEventArgs e)
		{
			tree.FindFilterText = e.Value;
            tree.ApplyFindFilter(e.Value);

            // With empty find text the groups are not re-examined.
            if (string.IsNullOrEmpty(tree.FindFilterText) == false)
                HideEmptyGroups();
            // The iterator runs ExpandNodeOperation.Execute on each node, so matches at any depth
            // become visible.
            tree.NodesIterator.DoOperation(new FilterTreeList.ExpandNodeOperation());
			tree.MakeNodeVisible(tree.FocusedNode);
		}

		private void HideEmptyGroups()
		{
			// Only top-level nodes are examined, and nodes without children keep their current
			// visibility.
			foreach(TreeListNode node in this.tree.Nodes)
			{
				if (node.HasChildren)
				{
					node.Visible = HasVisibleChildren(node);
				}
			}
		}

        /// <summary>
        /// Returns on the first visible child, and false for a node with no children.
        /// </summary>
        private bool HasVisibleChildren(TreeListNode node)
        {
            foreach (TreeListNode n in node.Nodes)
            {
                if (n.Visible)
                {
                    return true;
                }
            }
            return false;
        }

		internal class FilterTreeList : TreeList
		{
			public FilterTreeList()
			{
			}

			public void ApplyFilterUpdate()
			{
				UpdateFilter();
			}

	        public CheckState GetRootCheckState()
	        {
	            // count marks a checked root and indexOf an unchecked one; an indeterminate root
	            // sets both and stops the loop. One checked and one unchecked root give
	            // Indeterminate, as do no roots at all.
	            bool count = false;
	            bool indexOf = false;
	            foreach (TreeListNode node in Nodes)
	            {
	                if (node.CheckState == CheckState.Checked)
	                {
	                    count = true;
	                }
	                else
	                if (node.CheckState == CheckState.Unchecked)
	                {
	                    indexOf = true;
	                }
	                else
	                if (node.CheckState == CheckState.Indeterminate)
	                {
	                    count = true;
	                    indexOf = true;
	                    break;
	                }
	            }

	            if (indexOf && !count)
	            {
	                return CheckState.Unchecked;
	            }
	            if (!indexOf && count)
	            {
	                return CheckState.Checked;
	            }

	            return CheckState.Indeterminate;
	        }
			
			/// <summary>
			/// Fiter node method
			/// </summary>
			protected override bool DoFilterNode(TreeListNode node)
			{
				if (this.AllowFilterNodes == false)
				{
					return true;
				}
				// A root node bypasses the conditions and is visible only if it has children.
				if (object.Equals(node.ParentNode, null))
				{
					node.Visible = node.HasChildren;
					return false;
				}
				FilterNodeEventArgs fi = new FilterNodeEventArgs(node, false);
				this.RaiseFilterNodeEvent(fi);
				if (!fi.Handled)
				{
					// When no FilterNode handler set Handled, the node must pass the filter
					// conditions and, while the active or find filter is on, the criteria too.
					bool fido = this.FilterNodeOnFilterConditions(node);
					if (this.ActiveFilterEnabled || this.IsFindFilterActive)
					{
						fido &= this.FilterNodeOnFilterCriteria(node);
					}
					node.Visible = fido;
				}
				// true means the node ended up hidden.
				return !node.Visible;
			}

			/// <summary>
			/// Override <see cref="TreeList.OnMouseDown"/>
			/// </summary>
			/// <param name="e"><see cref="TreeList.OnMouseDown"/></param>
			protected override void OnMouseDown(MouseEventArgs e)
			{
				base.OnMouseDown(e);
				TreeListHitInfo hi = this.CalcHitInfo(e.Location);
				switch (hi.HitInfoType)
				{
					case HitInfoType.StateImage:
					case HitInfoType.Cell:
					case HitInfoType.SelectImage:
						
						TreeListNode node = hi.Node;
						// The auto-filter row is excluded from check toggling.
						if (!object.Equals(node, null) && !object.Equals(this.AutoFilterNode, node))
						{

							// A checked node is proposed as Unchecked and any other as Checked; a
							// BeforeCheckNode handler can refuse through CanCheck or change the
							// state.
							CheckNodeEventArgs e1 = RaiseBeforeCheckNode(node, node.CheckState, node.Checked ? CheckState.Unchecked : CheckState.Checked);
							if (!e1.CanCheck)
							{
								return;
							}

							this.SetNodeCheckState(node, e1.State, this.OptionsBehavior.AllowRecursiveNodeChecking);
							this.RaiseAfterCheckNode(node);

							break;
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
