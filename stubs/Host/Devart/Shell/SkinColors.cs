// Stand-in for the host IDE framework (Devart.Shell): the named colors of the visual style.
namespace Devart.Shell
{
    public enum SkinColors
    {
        Window,
        WindowText,
        Control,
        ControlText,
        Hilight,
        HilightText,
        TabNormal,
        TabHot,
        TabSelected,
        Info,
        InfoText,
        GridLines,
        ToolWindowBorder,
        Blue,
        MountainMeadow,
        Maroon,
        Mango,
        Molten,
        PaintLight,
        PanelCaption,
        BarItemDisabledPaintLink,
        Light,
        GrayText,
        All,
        Empty
    }
}
