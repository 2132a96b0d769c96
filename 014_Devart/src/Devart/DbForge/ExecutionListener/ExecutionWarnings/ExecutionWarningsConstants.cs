/*
 * Holds shared names and limits for execution warnings: option group and page identifiers, a rules
 * container name, a script size tag with its default and upper bounds, and the two markers that
 * open and close a fragment.
 */
namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    public static class ExecutionWarningsConstants
    {
        public const string ExecutionWarningsOptions = "ExecutionWarningsOptions";

        public const string ExecutionWarningsOptionsPage = "ExecutionWarningsOptionsPage";

        public const string CategoryRulesContainerName = "CategoryRules";

        public const string MaxScriptSizeTag = "ParseScriptSize";

        public const int DefaultMaxSciptSizeToParse = 5000;

        public const int MaxAvailableScriptSizeToParse = 10 * 1024;

        public const string NowarnFragmentDefinition = "nowarn";
        public const string EndNowarnFragmentDefinition = "endnowarn";
    }
}
