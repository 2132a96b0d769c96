namespace Devart.DbForge
{
    /// <summary>
    /// Texts of the execution listener: notifications, the warning prompt, option pages and user-settings entries.
    /// </summary>
    internal static class ExecutionWarningsSR
    {
        public static string ExecutionNotificationsTextDocument => "Document: {0}";

        public static string ExecutionNotificationsTextDuration => "Duration: {0}";

        public static string ExecutionNotificationsTextTransaction => "Open transactions: {0}";

        public static string ExecutionTransactionCaption => "Transaction is open";

        public static string ExecutionWarningsMessageBoxCaption => "Execution Warning";

        public static string ExecuteAnyway => "Execute Anyway";

        public static string DontExecute => "Don't Execute";

        public static string DontShowWarning => "Don't show this warning for the category";

        public static string AnyCategoryDisplayName => "<Any category>";

        public static string CategoryColumnDisplayName => "Category";

        public static string CategoryColumnDescription => "Connection category ({0})";

        public static string IgnoreCodeFragmentsDescription => "Code between {0} and {1} comments is not checked";

        public static string NotificationsOptionsPage => "Notifications";

        public static string ExecutionWarningsOptionsBranch => "Execution Warnings";

        public static string ExecutionWarningsOptionsDescription => "Execution warnings settings";

        public static string UserSettings_NotificationsCaption => "Notifications";

        public static string UserSettings_NotificationsDescription => "Notifications settings";
    }
}
