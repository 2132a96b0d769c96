// Stand-in for the host IDE framework (Devart.Shell): the one plain visual style, the system colors of WinForms.
using System;
using System.Drawing;

namespace Devart.Shell
{
    public class VisualStyleService : IVisualStyleService
    {
        public event EventHandler VisualStyleChanged;

        public Color GetColor(SkinColors color)
        {
            switch (color)
            {
                case SkinColors.Window: return SystemColors.Window;
                case SkinColors.WindowText: return SystemColors.WindowText;
                case SkinColors.Control: return SystemColors.Control;
                case SkinColors.ControlText: return SystemColors.ControlText;
                case SkinColors.Hilight: return SystemColors.Highlight;
                case SkinColors.HilightText: return SystemColors.HighlightText;
                case SkinColors.TabNormal: return SystemColors.ControlLight;
                case SkinColors.TabHot: return SystemColors.HotTrack;
                case SkinColors.TabSelected: return SystemColors.Highlight;
                case SkinColors.Info: return SystemColors.Info;
                case SkinColors.InfoText: return SystemColors.InfoText;
                case SkinColors.GridLines: return SystemColors.ControlDark;
                case SkinColors.ToolWindowBorder: return SystemColors.ControlDark;
                case SkinColors.Blue: return Color.FromArgb(0x1E, 0x6F, 0xC8);
                case SkinColors.MountainMeadow: return Color.FromArgb(0x1A, 0xB3, 0x85);
                case SkinColors.Maroon: return Color.FromArgb(0x80, 0x00, 0x00);
                case SkinColors.Mango: return Color.FromArgb(0xF5, 0x9E, 0x2A);
                case SkinColors.PaintLight: return SystemColors.ControlLightLight;
                case SkinColors.PanelCaption: return SystemColors.ActiveCaption;
                case SkinColors.BarItemDisabledPaintLink: return SystemColors.GrayText;
                case SkinColors.Light: return SystemColors.ControlLight;
                case SkinColors.GrayText: return SystemColors.GrayText;
                default: return SystemColors.Control;
            }
        }

        public void RaiseVisualStyleChanged() => VisualStyleChanged?.Invoke(this, EventArgs.Empty);
    }
}
