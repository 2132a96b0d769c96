using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Adds the compare commands of a provider to the host.</summary>
    public static class CompareUI
    {
        public static void SetupUI(CompareUIConsts consts)
        {
            ICommandService commands = ServiceManager.Commands;
            if (commands.FindCommand(consts.NewDataComparisonCommand, consts.CommandGroup) == null)
                commands.AddCommand(consts.NewDataComparisonCommand, consts.CommandGroup, "Database", "New &Data Comparison...", "Compare the data of two databases", -1);
        }

        public static void AddSchemaCompareCommands(CompareUIConsts consts, bool isVisualStudio, ICommandService commands, bool isSsms)
        {
            if (commands.FindCommand(consts.NewSchemaComparisonCommand, consts.CommandGroup) == null)
                commands.AddCommand(consts.NewSchemaComparisonCommand, consts.CommandGroup, "Database", "New &Schema Comparison...", "Compare the schemas of two databases", -1);
        }
    }
}
