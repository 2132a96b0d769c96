/*
 * Builds the filtered tree control, then connects its filter box's apply event to the tree's find
 * filter.
 */
using System;
using System.Windows.Forms;

using Devart.Shell.Controls;

namespace App.Search
{
    partial class FilteredTreeControl : ScalableControl
    {
        public FilteredTreeControl()
        {
            InitializeComponent();

            // This must come after InitializeComponent, which creates filterControl1.
            this.filterControl1.ApplyFilter += new EventHandler<ApplyFilterEventArgs>(this.FilteredTree_ApplyFindFilter);
        }
    }
}
