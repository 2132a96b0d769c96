namespace Devart.DbForge.ExecutionListener
{
    /// <summary>
    /// HelpKeywords
    /// </summary>
    sealed class HelpKeywords
    {
        /// <summary>
        /// private constructor do not allow crate an instance
        /// </summary>
        private HelpKeywords()
        {

        }

        /// <summary>
        /// Help keyword for the notifications options page. The string has to match the keyword
        /// that the help system expects.
        /// </summary>
        public static readonly string OptionsNotifications = "Devart.DbForge.Options.Notifications";
    }
}
