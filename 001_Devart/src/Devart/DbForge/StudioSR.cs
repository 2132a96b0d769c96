namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the studio (StudioSR). The resource table they come from is not in the repo, so each text is its
    /// key name.
    /// </summary>
    internal static class StudioSR
    {
        internal static string DataComparisonToolCmdText => nameof(DataComparisonToolCmdText);

        internal static string DataComparisonToolCmdTooltip => nameof(DataComparisonToolCmdTooltip);

        internal static string DatabaseBar_DisplayName => nameof(DatabaseBar_DisplayName);

        internal static string EnterActivationKey => nameof(EnterActivationKey);

        internal static string FindDataCmdText => nameof(FindDataCmdText);

        internal static string FindDataCmdTooltip => nameof(FindDataCmdTooltip);

        internal static string MenuPopupFormatText => nameof(MenuPopupFormatText);

        internal static string MenuPopupRefactoringText => nameof(MenuPopupRefactoringText);

        internal static string MenuPopupSettingsText => nameof(MenuPopupSettingsText);

        internal static string NewQueryBuilderToolCmdTooltip => nameof(NewQueryBuilderToolCmdTooltip);

        internal static string NewQueryProfilerToolCmdText => nameof(NewQueryProfilerToolCmdText);

        internal static string NewQueryProfilerToolCmdTooltip => nameof(NewQueryProfilerToolCmdTooltip);

        internal static string NewSqlEditorCmdText => nameof(NewSqlEditorCmdText);

        internal static string NewSqlEditorCmdText2 => nameof(NewSqlEditorCmdText2);

        internal static string NewSqlEditorCmdToolTip => nameof(NewSqlEditorCmdToolTip);

        internal static string NewSqlEditorToolCmdTooltip => nameof(NewSqlEditorToolCmdTooltip);

        internal static string Standard => nameof(Standard);
    }
}
