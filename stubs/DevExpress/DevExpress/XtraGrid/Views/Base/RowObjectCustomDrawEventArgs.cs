// Stand-in for DevExpress DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs: a row object (a group row) about to
// be drawn by its painter; a handler that draws it sets Handled.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, object painter, object info, AppearanceObject appearance, Rectangle bounds)
        {
            Cache = cache;
            Painter = painter;
            Info = info;
            Appearance = appearance;
            Bounds = bounds;
        }

        public GraphicsCache Cache { get; }

        public Graphics Graphics => Cache.Graphics;

        public object Painter { get; }

        public object Info { get; }

        public AppearanceObject Appearance { get; }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }
    }
}
