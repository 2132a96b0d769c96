namespace Devart.DbForge.Utils
{
    /// <summary>
    /// Help topic keywords of the pages and dialogs.
    /// </summary>
    public static partial class DbHelpKeywords
    {
        public const string OptionsProfilerPage = "OptionsProfilerPage";

        public const string OptionsProfilerPrint = "OptionsProfilerPrint";
    }
}
