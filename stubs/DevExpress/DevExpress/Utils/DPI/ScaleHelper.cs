// Stand-in for DevExpress.Utils.DPI.ScaleHelper: scales logical pixels by the DPI of a control or the system (96 = 100%).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.DPI
{
    public class ScaleHelper
    {
        private readonly float dpiX;
        private readonly float dpiY;

        private ScaleHelper(float dpiX, float dpiY)
        {
            this.dpiX = dpiX;
            this.dpiY = dpiY;
        }

        public static ScaleHelper CreateScaleHelperByDPI(Control control)
        {
            using (Graphics graphics = control.CreateGraphics())
                return new ScaleHelper(graphics.DpiX, graphics.DpiY);
        }

        public static ScaleHelper CreateScaleHelperByDPI(int dpi) => new ScaleHelper(dpi, dpi);

        public int ScaleHorizontal(int value) => (int)(value * dpiX / 96f);

        public int ScaleVertical(int value) => (int)(value * dpiY / 96f);
    }
}
