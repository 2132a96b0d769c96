// Stand-in for DevExpress DevExpress.XtraBars.OptionsBar: the look and customization options of a bar (kept; the ToolStrip has none of them).
namespace DevExpress.XtraBars
{
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;

        public bool DisableClose { get; set; }

        public bool DisableCustomization { get; set; }

        public bool DrawBorder { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;

        public bool UseWholeRow { get; set; }
    }
}
