// Stand-in for the host IDE framework (Devart.Shell): color helpers of the tree windows.
using System.Drawing;

namespace Devart.Shell
{
    public static class ColorExtensions
    {
        /// <summary>The color moved halfway towards the window background (a dimmed text color).</summary>
        public static Color ReduceLuminosity(this Color color)
        {
            Color back = SystemColors.Window;
            return Color.FromArgb(color.A, (color.R + back.R) / 2, (color.G + back.G) / 2, (color.B + back.B) / 2);
        }
    }
}
