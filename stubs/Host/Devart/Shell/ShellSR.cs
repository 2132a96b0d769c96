// Stand-in for the host IDE framework (Devart.Shell): the host's own texts that the parts show.
namespace Devart.Shell
{
    public static class ShellSR
    {
        public static string CategoryEmptyNameError => "The category name cannot be empty.";

        public static string CategoryUniqueNameError => "A category with this name already exists.";

        public static string ProviderCategoryRemoveQuestion => "Remove the selected category?";

        public static string ProviderCategoryResetToDefaultsQuestion => "Reset the categories to their defaults?";

        public static string OptionsForm_ProviderCategories => "Categories";

        public static string CmdLineListOfPossibleExit => "List of possible exit codes:";

        public static string ErrorCodesUsageError => "Wrong usage of the command line.";

        public static string ViewStartPageCmdText => "Start Page";

        public static string ViewStartPageCmdTooltip => "Show the Start Page";
    }
}
