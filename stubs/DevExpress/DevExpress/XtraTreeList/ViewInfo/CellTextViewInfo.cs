// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo (cell view info of a tree list): the text of a cell, where it is drawn and how it is measured.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class CellTextViewInfo
    {
        public CellTextViewInfo(string displayText, Rectangle contentRect, Font font)
        {
            DisplayText = displayText;
            ContentRect = contentRect;
            PaintAppearance = new CellPaintAppearance(font);
        }

        public string DisplayText { get; }

        public Rectangle ContentRect { get; }

        public CellPaintAppearance PaintAppearance { get; }
    }
}
