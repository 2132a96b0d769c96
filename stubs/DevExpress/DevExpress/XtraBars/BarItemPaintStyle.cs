// Stand-in for DevExpress XtraBars: how a bar item shows (caption, glyph or both).
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }
}
