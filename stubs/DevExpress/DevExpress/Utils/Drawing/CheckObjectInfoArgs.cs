// Stand-in for DevExpress DevExpress.Utils.Drawing.CheckObjectInfoArgs: the caption of a check box being drawn and where it goes.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class CheckObjectInfoArgs
    {
        public string Caption { get; set; }

        public Font Font { get; set; }

        public Graphics Graphics { get; set; }

        public Rectangle CaptionRect { get; set; }
    }
}
