// Stand-in for DevExpress.Utils.DPI.DpiUtilities: the DPI of the screen.
using System.Drawing;

namespace DevExpress.Utils.DPI
{
    public class DpiUtilities
    {
        public static DpiUtilities Default { get; } = new DpiUtilities();

        public int SystemDPI
        {
            get
            {
                using (var bitmap = new Bitmap(1, 1))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    return (int)graphics.DpiX;
            }
        }
    }
}
