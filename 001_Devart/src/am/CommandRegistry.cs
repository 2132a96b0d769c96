using CommandBarRegistration;
using Devart.Shell;
using Devart.Shell.Integration.Interfaces;
using MenuCommands;

namespace am
{
    /// <summary>
    /// The studio's command registrations, run by the shell: the menu bars, toolbars and commands of
    /// CommandBarInitializer and CommandRegistrar, and their handlers. The other registrations the shell calls have
    /// no content in the build.
    /// </summary>
    internal static class CommandRegistry
    {
        public static void RegisterCommands(ICommandsIntegration integration)
        {
            // The main menu bar first: every other control names a bar that must exist. A registration that fails
            // (it reads an option group or bar under a hidden name) is traced and the others go on.
            Run(CommandBarInitializer.CreateMainCommandBars);
            Run(CommandBarInitializer.AddSearchControl);
            Run(CommandBarInitializer.AddSecondaryBarControl);
            Run(CommandBarInitializer.RegisterToolCommands);
            Run(CommandRegistrar.RegisterCommands);
            Run(CommandBarInitializer.RegisterMainBarControls);
            Run(CommandBarInitializer.RegisterEditorBarControls);
            Run(CommandBarInitializer.RegisterMenuCommandBars);
            Run(CommandBarInitializer.RegisterFeatureBarControls);
            Run(CommandBarInitializer.RegisterToolbarControls);
            Run(CommandBarInitializer.RegisterDiagramMenus);
            Run(CommandBarInitializer.RegisterCommandBars2);
            Run(CommandBarInitializer.RegisterCommandBars3);
            Run(CommandBarInitializer.RegisterStandaloneCommands);
            Run(CommandBarInitializer.RegisterCompareCommands);
            Run(CommandBarInitializer.RegisterDataGeneratorCommand);
            Run(CommandBarInitializer.RegisterDocumenterCommand);
            Run(CommandBarInitializer.RegisterCommands);
            Run(CommandBarInitializer.RegisterToolbarControl);
            Run(CommandBarInitializer.RegisterDataReportCommandBars);
            Run(CommandBarInitializer.CreateDebugCommandBars);
            Run(CommandBarInitializer.AddDebugWindowControls);
            Run(CommandBarInitializer.RegisterCommandBars);
            Run(CommandBarInitializer.RegisterCommandBars4);
            Run(CommandBarInitializer.RegisterExtraBarControls);
        }

        private static void Run(System.Action registration)
        {
            try
            {
                registration();
            }
            catch (System.Exception e)
            {
                ServiceManager.TraceException(registration.Method.DeclaringType, e);
            }
        }

        public static void RegisterCommandHandlers(ICommandHandler target)
        {
            CommandBarInitializer.RegisterCommands(target);
            CommandRegistrar.RegisterHandlers(target);
        }

        public static void AddAclCommands()
        {
        }

        public static void RegisterAddDbCommand()
        {
        }

        public static void RegisterCreateNewDatabaseInstanceCommand()
        {
        }

        public static void RegisterAddNewSchemaCommand()
        {
        }

        public static void RegisterAlterCommand()
        {
        }

        public static void RegisterDropCommand()
        {
        }

        public static void RegisterCreateCommandForPropertiesCategory()
        {
        }

        public static void RegisterAlterCommandForPropertiesCategory()
        {
        }

        public static void RegisterUpdateStatisticsCommandForPropertiesCategory()
        {
        }

        public static void RegisterBackupRestoreCommandForDbCategories()
        {
        }

        public static void RegisterRemoteBackupRestoreCommandForDbCategories()
        {
        }

        public static void RegisterOpenInCommand()
        {
        }

        public static void RegisterDropCommandForPropertiesCategory()
        {
        }

        public static void AddSecurityManagerCommands()
        {
        }

        public static void AddAddDataSyncCommand()
        {
        }

        public static void AddCreateLogicalBackupCommand()
        {
        }

        public static void AddGenerateDatabaseObjectsCommand()
        {
        }

        public static void AddGenerateTestDataCommand()
        {
        }

        public static void AddPrefetchDatabaseObjectsCommand()
        {
        }

        public static void RegisterJsonEditorCommands()
        {
        }
    }
}
