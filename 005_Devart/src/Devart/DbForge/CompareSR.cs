namespace Devart.DbForge
{
    /// <summary>Texts of the compare engine.</summary>
    public static class CompareSR
    {
        public static string CmdLineDatabase => "Database";
        public static string CmdLineEmptyParameter => "The value of the parameter '{0}' of /{1} is empty.";
        public static string CmdLineHelpDataCompare => "Compares the data of two databases and synchronizes them.";
        public static string CmdLineHelpSchemaCompare => "Compares the schemas of two databases and synchronizes them.";
        public static string CmdLineInvalidArgumentParameter => "Invalid value of /{0}: parameter '{1}' in \"{2}\".";
        public static string CmdLineUnknownParameter => "Unknown parameter '{0}' of /{1}.";
        public static string CmdLineMissingArgument => "The /{0} argument is required.";
        public static string CmdLineUnknownOption => "Unknown option /{0}.";
        public static string CmdLineInvalidOptionValue => "Invalid value '{1}' of option /{0}.";
        public static string CmdLineInvalidReportFormat => "Unknown report format '{0}'.";
        public static string CmdLineServerVersion => "Server version";
        public static string CmdLineSource => "Source: {0}";
        public static string CmdLineTarget => "Target: {0}";
        public static string CmdLineSyncOptionWarning => "The synchronization option /{0} is ignored: no synchronization was requested.";
        public static string CmdLineSameConnection => "The source and the target are the same database.";
        public static string CmdLineDescSource => "The source: {0} (parameters host, port, user, password, database, separated by ';', or connection:<connection string>).";
        public static string CmdLineDescTarget => "The target: {0} (parameters host, port, user, password, database, separated by ';', or connection:<connection string>).";
        public static string CmdLineDescReport => "Writes a comparison report to the file.";
        public static string CmdLineDescReportFormat => "The report format: html, csv or xlsx (html by default).";
        public static string CmdLineDescSync => "Synchronizes the target: writes the synchronization script to the file, or, without a file, executes it on the target.";
        public static string CmdLineDescLog => "Writes the console output to the file too.";
        public static string CmdLineDescMappings => "Schema pairs to compare: source=target, separated by ',' (with /mapping:SelectedOnly only these).";
        public static string CmdLineDescOption => "yes or no";
        public static string CmdLineComparing => "Comparing {0} with {1}...";
        public static string CmdLineObjectResult => "{0}: {1}";
        public static string CmdLineIdentical => "The source and the target are identical.";
        public static string CmdLineDifferent => "Differences found: {0} different, {1} only in source, {2} only in target.";
        public static string CmdLineReportWritten => "The report was written to {0}.";
        public static string CmdLineScriptWritten => "The synchronization script was written to {0}.";
        public static string CmdLineSynchronized => "The target was synchronized.";
        public static string ExitCodeIdentical => "The source and the target are identical, or the synchronization succeeded.";
        public static string ExitCodeDifferent => "Differences were found.";
        public static string ExitCodeError => "An error occurred.";
        public static string ExitCodeUsage => "The command line is not valid.";
        public static string ComparisonSourceTargetPageCaption => "Source and Target";
        public static string ComparisonSourceTargetPageDescription => "Choose the source and the target.";
        public static string DataComparisonMappingPage_Caption => "Mapping";
        public static string DataComparisonMappingPage_Description => "Map the tables and views to compare.";
        public static string DataComparisonOptionsPage_Caption => "Options";
        public static string DataComparisonOptionsPage_Description => "Choose the comparison options.";
        public static string DataSynchronizationOutputPage_Description => "Choose the synchronization options.";
        public static string DataSynchronizationSummaryPage_Caption => "Summary";
        public static string DataSynchronizationSummaryPage_Description => "Review the synchronization actions.";
        public static string DataSynchronizationWizardCaption => "Data Synchronization";
        public static string DataComparisonWizardCaption => "New Data Comparison";
        public static string DataComparisonDocumentCaption => "Data Comparison";
        public static string DataSynchronizationWizardConfirmation => "The data of {0} will be changed. Go on?";
        public static string ScriptDisablingDmlTriggers => "Disable DML triggers on {0}";
        public static string ScriptEnablingDmlTriggers => "Enable DML triggers on {0}";
        public static string ScriptDeleting => "Delete rows from {0}";
        public static string ScriptUpdating => "Update rows of {0}";
        public static string ScriptInserting => "Insert rows into {0}";
        public static string ScriptDisablingForeignKeys => "Drop foreign keys of {0}";
        public static string ScriptEnablingForeignKeys => "Restore foreign keys of {0}";
        public static string StatusIdentical => "Identical";
        public static string StatusDifferent => "Different";
        public static string StatusOnlyInSource => "Only in source";
        public static string StatusOnlyInTarget => "Only in target";
        public static string StatusNotComparable => "Not comparable (no key)";
        public static string ReportTitle => "Data Comparison Report";
        public static string ReportObject => "Object";
        public static string ReportStatus => "Status";
        public static string ReportDifferent => "Different";
        public static string ReportOnlyInSource => "Only in source";
        public static string ReportOnlyInTarget => "Only in target";
        public static string ReportIdentical => "Identical";
        public static string ReportSource => "Source";
        public static string ReportTarget => "Target";
    }
}
