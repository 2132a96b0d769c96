using System;
using Devart.DbForge.Wizards;
using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>
    /// The synchronization wizard of a comparison result: output (script file, editor or execution), options and a
    /// summary; Finish writes the script or synchronizes the target.
    /// </summary>
    public abstract class DatabaseSynchronizationWizard<T> : DbForgeWizard where T : IComparisonObject
    {
        protected DataSynchronization databaseSynchronization;

        protected DatabaseSynchronizationWizard(IIocContainer container)
            : base(container)
        {
            Provider = Constants.PgSqlProviderId;
            Options = container.Resolve<IDataComparisonOptions>();
        }

        /// <summary>The comparison and synchronization options the pages edit.</summary>
        public IDataComparisonOptions Options { get; }

        public DataSynchronization Synchronization => databaseSynchronization;

        protected virtual Type OutputPage => typeof(DatabaseSynchronizationOutputPage);

        protected virtual Type OptionsPage => typeof(DatabaseSynchronizationOptionsPage);

        /// <summary>The wizard was opened to execute at once (no output page).</summary>
        public bool ImmediateExecution { get; set; }

        public bool FromSavedDocument { get; set; }

        public string SavedDocumentFilePath { get; set; }

        public string DefaultFilePath { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        /// <summary>Starts the wizard on a comparison result.</summary>
        public void Initialize(DataComparison comparison)
        {
            Options.ComparisonOptions = comparison.Options;
            databaseSynchronization = (DataSynchronization)Container.Resolve<IDataSynchronization>();
            databaseSynchronization.Initialize(comparison, Options, comparison.SourceProvider, comparison.TargetProvider);
            databaseSynchronization.DocumentBaseName = "Data Synchronization";
            if (string.IsNullOrEmpty(Options.GetValue<string>("SynchronizationFileName")))
                Options.SetValue("SynchronizationFileName", System.IO.Path.Combine(DefaultFilePath, databaseSynchronization.DocumentBaseName + ".sql"));
        }

        protected override void OnFinish()
        {
            databaseSynchronization.Synchronize();
        }
    }

    /// <summary>The data synchronization wizard.</summary>
    public abstract class DataSynchronizationWizard : DatabaseSynchronizationWizard<DataComparisonObject>
    {
        protected DataSynchronizationWizard(IIocContainer container)
            : base(container)
        {
        }
    }
}
