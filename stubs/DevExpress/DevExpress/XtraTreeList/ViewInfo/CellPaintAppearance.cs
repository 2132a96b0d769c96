// Stand-in for DevExpress DevExpress.Utils.AppearanceObject (paint appearance of a tree list cell): measures text in the cell's font.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class CellPaintAppearance
    {
        public CellPaintAppearance(Font font)
        {
            Font = font;
        }

        public Font Font { get; }

        public SizeF CalcTextSize(GraphicsCache cache, string text, int width) => cache.Graphics.MeasureString(text, Font, width);
    }
}
