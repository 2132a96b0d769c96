// Stand-in for DevExpress DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs: drawing a node's cell by the handler (Handled stops the default drawing).
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, GraphicsCache cache, Rectangle bounds, CellTextViewInfo editViewInfo)
        {
            Node = node;
            Cache = cache;
            Bounds = bounds;
            EditViewInfo = editViewInfo;
        }

        public TreeListNode Node { get; }

        /// <summary>The column of the cell (the tree's first).</summary>
        public DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }

        /// <summary>The text drawn in the cell; a handler may change it.</summary>
        public string CellText { get; set; }

        public GraphicsCache Cache { get; }

        public Graphics Graphics => Cache.Graphics;

        public Rectangle Bounds { get; }

        public CellTextViewInfo EditViewInfo { get; }

        public bool Handled { get; set; }
    }
}
