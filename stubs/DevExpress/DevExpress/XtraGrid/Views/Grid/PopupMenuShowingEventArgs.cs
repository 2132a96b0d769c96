// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs: the grid is about to show its context menu at Point (client coordinates).
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Point point)
        {
            Point = point;
        }

        public Point Point { get; }

        public bool Allow { get; set; } = true;
    }
}
