namespace Devart.DbForge
{
    /// <summary>
    /// Captions of the execution listener's option pages (the designers' default texts).
    /// </summary>
    internal static class ExecutionWarningsRes
    {
        public static string NotificationsOptionsPage_chkEnableNotifications_Properties_Caption => "&Notify if query execution exceeds";

        public static string NotificationsOptionsPage_chkEnableTransactionReminder_Properties_Caption => "Notify if execution contains open &transactions";

        public static string NotificationsOptionsPage_lbNotificationDuration_Text => "Notification &duration";

        public static string NotificationsOptionsPage_lbNotificationSec_Text => "sec";

        public static string NotificationsOptionsPage_lblDurationSec_Text => "sec";

        public static string ExecutionWarningsOptionView_lcMain_Text => "layoutControl1";

        public static string ExecutionWarningsOptionView_lciMaxScriptSize_Text => "&Max script size to analyze:";

        public static string ExecutionWarningsOptionView_liSizeUnit_Text => "KB";
    }
}
