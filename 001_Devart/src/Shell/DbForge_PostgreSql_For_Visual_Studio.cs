/*
 * Defines the studio's shell module and the activation commands it hands out. StudioShell extends
 * the dbForge shell. Each override calls the base first and then adds this product's command
 * registrations, handlers or edition features, so the base set stays in place.
 * CreateActivationCommands returns TrialActivationCommands, which runs a fresh ActivateCommand or
 * DeactivateCommand on each call.
 */
using System;

namespace Shell
{
    [Devart.Shell.Module("011FC400-086D-48E2-A9C1-C015EA7FD660", true)]
    [System.Runtime.InteropServices.Guid("011FC400-086D-48E2-A9C1-C015EA7FD660")]
    internal sealed class StudioShell : Devart.DbForge.Shell.DbForgeShell
    {
        public StudioShell(Devart.Shell.Studio.StudioInitParameters parameters)
            : base(parameters)
        {
        }

        /// <summary>
        /// Base commands come first, then the am registry's commands, then the Execute Script
        /// button.
        /// </summary>
        public override void RegisterCommands(Devart.Shell.Integration.Interfaces.ICommandsIntegration integration)
        {
            base.RegisterCommands(integration);
            am.CommandRegistry.RegisterCommands(integration);
            // Places a button for the ExecuteScript command on the CRDatabaseMenu bar.
            Devart.Shell.ServiceManager.CommandBars.AddBarControl(Devart.Shell.CommandBarControlType.Button, "ExecuteScript", "ScriptExecution", "CRDatabaseMenu", 3020, null, 0);
            // This check reads the features service at the moment commands are registered. The ACL
            // commands therefore depend on which features are registered by then.
            if (Devart.Shell.ServiceManager.Features.IsAvailable("SecurityManager"))
            {
                am.CommandRegistry.AddAclCommands();
            }

            // Unlike the ACL commands, every registration from here on runs unconditionally.
            am.CommandRegistry.RegisterAddDbCommand();
            am.CommandRegistry.RegisterCreateNewDatabaseInstanceCommand();
            am.CommandRegistry.RegisterAddNewSchemaCommand();
            am.CommandRegistry.RegisterAlterCommand();
            am.CommandRegistry.RegisterDropCommand();
            am.CommandRegistry.RegisterCreateCommandForPropertiesCategory();
            am.CommandRegistry.RegisterAlterCommandForPropertiesCategory();
            am.CommandRegistry.RegisterUpdateStatisticsCommandForPropertiesCategory();
            am.CommandRegistry.RegisterBackupRestoreCommandForDbCategories();
            am.CommandRegistry.RegisterRemoteBackupRestoreCommandForDbCategories();
            am.CommandRegistry.RegisterOpenInCommand();
            am.CommandRegistry.RegisterDropCommandForPropertiesCategory();
            am.CommandRegistry.AddSecurityManagerCommands();
            am.CommandRegistry.AddAddDataSyncCommand();
            am.CommandRegistry.AddCreateLogicalBackupCommand();
            am.CommandRegistry.AddGenerateDatabaseObjectsCommand();
            am.CommandRegistry.AddGenerateTestDataCommand();
            am.CommandRegistry.AddPrefetchDatabaseObjectsCommand();
            am.CommandRegistry.RegisterJsonEditorCommands();
        }

        protected override void InitializeFeatures(Devart.Shell.IFeaturesContainer container)
        {
            // Base features are added first. ApplyEdition then adds the edition's names and throws
            // on an unknown edition code, which stops feature initialization.
            base.InitializeFeatures(container);

            global::Features.FeatureRegistry.ApplyEdition(ProductInfo, container);
        }

        protected override void RegisterCommandHandlers()
        {
            base.RegisterCommandHandlers();
            // Handlers are bound to this shell's CommandTarget after the base handlers.
            am.CommandRegistry.RegisterCommandHandlers(this.CommandTarget);
        }

        protected override Devart.DbForge.Core.Trial.IActivationCommands CreateActivationCommands()
        {
            return new Activation3.TrialActivationCommands();
        }
    }
}

namespace Activation3
{
    internal class TrialActivationCommands : Devart.DbForge.Core.Trial.IActivationCommands
    {
        /// <summary>
        /// Each call creates a new command object, so nothing is kept between Activate and
        /// Deactivate.
        /// </summary>
        public void Activate(Devart.Shell.IProductInfo info)
        {
            new Devart.DbForge.Trial.ActivateCommand().Execute(info, false);
        }

        public void Deactivate(Devart.Shell.IProductInfo info)
        {
            new Devart.DbForge.Trial.DeactivateCommand().Execute(info);
        }
    }
}
