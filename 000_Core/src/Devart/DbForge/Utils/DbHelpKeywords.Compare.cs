namespace Devart.DbForge.Utils
{
    /// <summary>Help topic keywords of the data comparison wizards and dialogs.</summary>
    public static partial class DbHelpKeywords
    {
        public const string DataComparisonConnectionsPage = "DataComparisonConnectionsPage";

        public const string DataComparisonOptionsPage = "DataComparisonOptionsPage";

        public const string DataComparisonMappingPage = "DataComparisonMappingPage";

        public const string DataSynchronizationOutputPage = "DataSynchronizationOutputPage";

        public const string DataSynchronizationOptionsPage = "DataSynchronizationOptionsPage";

        public const string DataSynchronizationSummaryPage = "DataSynchronizationSummaryPage";

        public const string DataComparisonCommandLine = "DataComparisonCommandLine";
    }
}
