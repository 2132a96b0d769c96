// Stand-in for the host IDE framework (Devart.Shell): fonts of the visual style.
using System.Drawing;

namespace Devart.Shell
{
    public static class VisualStyleConstants
    {
        public static Font FontUI { get; } = SystemFonts.MessageBoxFont ?? SystemFonts.DefaultFont;

        public static Font FontUIBold { get; } = new Font(FontUI, FontStyle.Bold);
    }
}
