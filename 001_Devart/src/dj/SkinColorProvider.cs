using System;
using System.Drawing;
using av;
using Devart.Shell;

namespace dj
{
    internal class SkinColorProvider
    {
        /// <summary>
        /// Maps an edition name to a colour using case-insensitive, culture-invariant comparison.
        /// Null, empty and "Std" all give Blue, "Pro" gives MountainMeadow, "Ent" gives Maroon, and
        /// any other name gives Mango.
        /// </summary>
        public static Color GetEditionColor(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return GetColor(SkinColors.Blue);
            }

            if (value.Equals("Pro", StringComparison.InvariantCultureIgnoreCase))
            {
                return GetColor(SkinColors.MountainMeadow);
            }

            if (value.Equals("Std", StringComparison.InvariantCultureIgnoreCase))
            {
                return GetColor(SkinColors.Blue);
            }

            if (value.Equals("Ent", StringComparison.InvariantCultureIgnoreCase))
            {
                return GetColor(SkinColors.Maroon);
            }

            return GetColor(SkinColors.Mango);
        }

        private static Color GetColor(SkinColors colorName)
        {
            // The visual style service decides the colour when one is available. The fixed values
            // below are used only without it.
            if (ServiceLocator.GetVisualStyleService() != null)
                return ServiceLocator.GetVisualStyleService().GetColor(colorName);
            if (colorName == SkinColors.Blue)
                return Color.FromArgb(0x0, 0x95, 0xd7); // #0095d7 blue
            if (colorName == SkinColors.Mango)
                return Color.FromArgb(0xe0, 0x4c, 0x06); // #e04c06 orange
            if (colorName == SkinColors.Maroon)
                return Color.FromArgb(0xbd, 0x1e, 0x2d); // #bd1e2d red
            if (colorName == SkinColors.MountainMeadow)
                return Color.FromArgb(0x38, 0x8a, 0x34); // #388a34 green
            
            // Only the four colours above have fixed fallbacks; GetEditionColor never asks for any
            // other.
            throw new NotSupportedException("Unknown color: " + colorName.ToString());
        }
    }
}
