namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the debugger commands (DebuggerSR). The resource table they come from is not in the repo, so each text is its key
    /// name.
    /// </summary>
    internal static class DebuggerSR
    {
        internal static string MenuDebug => nameof(MenuDebug);

        internal static string MenuDebugWindows => nameof(MenuDebugWindows);

        internal static string ToolbarDebug => nameof(ToolbarDebug);
    }
}
