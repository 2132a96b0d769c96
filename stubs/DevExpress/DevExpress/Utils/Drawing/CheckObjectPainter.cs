// Stand-in for DevExpress DevExpress.Utils.Drawing.CheckObjectPainter: lays out a check box's caption.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public class CheckObjectPainter
    {
        /// <summary>Measures the caption in the info's graphics and font.</summary>
        public void CalcObjectBounds(CheckObjectInfoArgs info)
        {
            info.CaptionRect = new Rectangle(Point.Empty, TextRenderer.MeasureText(info.Graphics, info.Caption ?? string.Empty, info.Font ?? Control.DefaultFont));
        }
    }
}
