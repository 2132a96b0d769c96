namespace Devart.DbForge
{
    /// <summary>Tooltips of the text viewer's commands.</summary>
    internal static class TextCompareSR
    {
        public static string ShowLineNumbersCmdTooltip => "Show line numbers";
        public static string WordWrapCmdTooltip => "Word wrap";
    }
}
