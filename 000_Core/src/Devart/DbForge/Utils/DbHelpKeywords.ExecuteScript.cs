namespace Devart.DbForge.Utils
{
    /// <summary>Help topic keyword of the Execute Script wizard.</summary>
    public static partial class DbHelpKeywords
    {
        public const string ExecuteScriptFilePage = "ExecuteScriptFilePage";
    }
}
