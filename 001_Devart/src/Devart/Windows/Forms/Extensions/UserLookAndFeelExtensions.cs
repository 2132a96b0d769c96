using System.Drawing;
using DevExpress.LookAndFeel;
using Devart.Windows.Forms.Drawing;

namespace Devart.Windows.Forms.Extensions
{
    internal static class UserLookAndFeelExtensions
    {
        public static Color GetPaletteColor(this UserLookAndFeel lookAndFeel, PaletteColor color)
        {
            return color == PaletteColor.BackgroundText ? SystemColors.WindowText : SystemColors.Window;
        }
    }
}
