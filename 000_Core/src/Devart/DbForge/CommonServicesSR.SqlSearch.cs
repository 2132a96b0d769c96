namespace Devart.DbForge
{
    /// <summary>
    /// Texts of the Find Objects window.
    /// </summary>
    public static partial class CommonServicesSR
    {
        public static string FindObjectForm_Invalid_DataMask => "The search mask '{0}' is not valid.";

        public static string FindObjectQuestionToStop => "A search is running. Stop it?";

        public static string NavigateToDataHint => "Open the data";

        public static string NavigateToSourceHint => "Open the object's source";

        public static string SqlSearchAllDatabases => "All databases";

        public static string SqlSearchUserDatabases => "User databases";

        public static string SqlSearchSystemDatabases => "System databases";

        public static string SqlSearchBody => "Source";

        public static string SqlSearchName => "Name";

        public static string SqlSearchDataModeTooltip => "Search in table and view data";

        public static string SqlSearchNameSourceTooltip => "Search in object names and sources";

        public static string SqlSearchFoundMatchesPattern => "Found: {0}";

        public static string SqlSearchNoMatchesFound => "No matches found.";

        public static string SqlSearchNoObjectsFound => "No objects";

        public static string SqlSearchObjectTypesString => "All object types";

        public static string SqlSearchObjectsString => "All objects";

        public static string SqlSearchTextBeforeSearch => "Enter a search text and press Enter.";
    }
}
