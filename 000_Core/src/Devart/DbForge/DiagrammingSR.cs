namespace Devart.DbForge
{
    /// <summary>
    /// Texts of the diagrams (commands, menus, option pages, messages).
    /// </summary>
    public static partial class DiagrammingSR
    {
        public static string ZoomToCmdText => "{0}%";

        public static string ZoomToFitCmdText => "Zoom to &Fit";

        public static string BestFitCmdToolTip => "Reset view";

        public static string ExportToImageCmdToolTip => "Export to Image";

        public static string CannotExportToReadOnlyFile => "Cannot export to the read-only file {0}.";

        public static string ExDiagramCannotBeExported => "The diagram cannot be exported.";

        public static string PageOptions => "Page";

        public static string PrintOptions => "Print";

        public static string ToolbarDiagram => "Diagram";

        public static string AlignMenu => "Align";

        public static string SameSizeMenu => "Make Same Size";

        public static string VerticalSpacingMenu => "Vertical Spacing";

        public static string OrderMenu => "Order";

        public static string LayoutMenu => "Layout";

        public static string HorizontalSpacingMenu => "Horizontal Spacing";
    }
}
